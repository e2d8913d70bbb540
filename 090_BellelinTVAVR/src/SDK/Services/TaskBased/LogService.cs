/*
 * Sends a batch of log messages. It resolves the base URI from the provider and has the request
 * factory build a POST to ServiceDescription's path, with the messages as the body. It then
 * executes the request through the HttpClient and wraps the raw response in a LogMessageResult.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP1_1;

using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.HTTP;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.AVR.SDK.Services.TaskBased
{
    class LogService : AVRBaseService
    {
        public LogService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base(httpClient, baseUriProvider, requestFactory)
        {

        }

        public virtual async Task<LogMessageResult> LogMessage(LogMessageRequestParameters requestParameters, System.Nullable<System.Threading.CancellationToken> cancellationToken)
        {
            Uri baseUri = await this.BaseUriProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // The cancellation token goes to both the base URI lookup and the request execution.
            // The response is wrapped whatever its status, and callers read IsError on the
            // result's Response.
            HttpResponse nativeResponse = await ((IHttpClient)this.HttpClient).ExecuteRequest(this.RequestFactory.CreateRequest(ServiceDescription.LogMessage_Method, baseUri, ServiceDescription.LogMessage_Uri, requestParameters, "xml"), cancellationToken).ConfigureAwait(false);

            return new LogMessageResult(nativeResponse);
        }
    }
}
