using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// This service enables you to register all AVR messages that the client application sends to the middleware service layer.
    /// </summary>
    public class LogService : AVRBaseService
    {
        /// <summary>
        /// Initializes a new instance of the LogMessage service, 
        /// configured with an HttpClient and a base URI provider
        /// </summary>
        /// <param name="httpClientProvider">HTTP client provider</param>
        /// <param name="baseUriProvider">Base URI provider</param>
        public LogService(
            IValueProvider<Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        { }

        /// <summary>
        /// Logs AVR messages
        /// </summary>
        /// <param name="requestParameters">The messages to be logged</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>A LogMessageResult object that represents the AVR log</returns>
        public virtual async Task<LogMessageResult> LogMessage(LogMessageRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The three providers are started at once and awaited together before the request is
            // built.
            var requestFactoryTask = this.RequestFactoryProvider.GetValue(cancellationToken);
            var baseUriProviderTask = this.BaseUriProvider.GetValue(cancellationToken);
            var httpClientTask = this.HttpClientProvider.GetValue(cancellationToken);
            // Once WhenAll finishes, the Result reads below do not block.
            await Task.WhenAll(requestFactoryTask, baseUriProviderTask, httpClientTask).ConfigureAwait(false);

            return new LogMessageResult(
                await httpClientTask.Result.ExecuteRequest(
                    requestFactoryTask.Result.CreateRequest(
                        ServiceDescription.LogMessage_Method, 
                        baseUriProviderTask.Result, 
                        ServiceDescription.LogMessage_Uri, 
                        requestParameters), 
                     cancellationToken).ConfigureAwait(false));
        }
    }
}
