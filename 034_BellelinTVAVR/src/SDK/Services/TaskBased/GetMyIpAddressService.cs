using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    /// <summary>
    /// This service enables you to get the IP address of the client application
    /// </summary>
    public class GetMyIpAddressService : AVRBaseService
    {
        /// <summary>
        /// Initializes a new instance of the GetMyIpAddress service, 
        /// configured with an HttpClient and a base URI provider
        /// </summary>
        /// <param name="httpClientProvider">HTTP client provider</param>
        /// <param name="baseUriProvider">Base URI provider</param>
        public GetMyIpAddressService(
            IValueProvider<Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        { }

        /// <summary>
        /// Gets the IP address of the client application
        /// </summary>
        /// <param name="requestParameters">The request parameters</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>A GetMyAddressResult object that holds the IP address of the client application</returns>
        public virtual async Task<GetMyAddressResult> GetMyAddress(GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // All three providers are started before the single await, so they run at the same
            // time.
            Task<IRequestFactory> requestFactoryTask = this.RequestFactoryProvider.GetValue(cancellationToken);
            Task<Uri> baseUriProviderTask = this.BaseUriProvider.GetValue(cancellationToken);
            Task<Core.HTTP1_1.TaskBased.IHttpClient> httpClientTask = this.HttpClientProvider.GetValue(cancellationToken);
            // After WhenAll each Result is complete, so reading it does not block.
            await Task.WhenAll(requestFactoryTask, baseUriProviderTask, httpClientTask).ConfigureAwait(false);

            // A null HttpResponse from the client gives a result whose response reports IsError.
            return new GetMyAddressResult(
                await httpClientTask.Result.ExecuteRequest(
                    requestFactoryTask.Result.CreateRequest(
                        ServiceDescription.GetMyAddress_Method,
                        baseUriProviderTask.Result,
                        ServiceDescription.GetMyAddress_Uri,
                        requestParameters),
                     cancellationToken).ConfigureAwait(false));
        }
    }
}
