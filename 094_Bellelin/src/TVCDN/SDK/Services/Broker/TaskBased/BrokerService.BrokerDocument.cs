/*
 * Fetches a named broker document as a string. The name becomes a relative URI from
 * ServiceDescription, which is resolved against a base URI fetched asynchronously. The request is
 * sent with ServiceDescription's method, and the response body is wrapped together with the
 * response in the result. HttpClient and BaseUriProvider come from BrokerService's constructor.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BrokerCDN.SDK.Http;
using Bellelin.TV.BrokerCDN.SDK.Services;

using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.SDK.Services.Broker.TaskBased
{
    internal partial class BrokerService
    {
        /// <summary>
        /// Not async, so an exception from GetBrokerDocumentUri is thrown to the caller directly
        /// instead of inside the returned task.
        /// </summary>
        public virtual Task<IResult<string>> GetBrokerDocument(string name, CancellationToken? token = null)
        {
            String relativeResourceUri = ServiceDescription.GetBrokerDocumentUri(name);
            return this.GetBrokerDocumentRelative(relativeResourceUri, token);
        }

        private async Task<IResult<string>> GetBrokerDocumentRelative(String relativeResourceUri, CancellationToken? token)
        {
            // The base URI is requested again on every call; ConfigureAwait(false) resumes without
            // the caller's synchronization context.
            Uri baseUri = await this.BaseUriProvider.GetValue(token).ConfigureAwait(false);
            Uri resourceUri = new Uri(baseUri, relativeResourceUri);
            IResult<string> result = await this.GetBrokerDocument(this.HttpClient, resourceUri, token).ConfigureAwait(false);
            return result;
        }

        protected virtual async Task<IResult<string>> GetBrokerDocument(
            HttpClient httpClient, Uri resourceUri, CancellationToken? token)
        {
            HttpRequest request = RequestFactory.CreateRequest(ServiceDescription.GetBrokerDocument_Method, resourceUri);
            HttpResponse response = await ((IHttpClient)httpClient).ExecuteRequest(request, token).ConfigureAwait(false);
            // The body is read as a string whatever the status code, and the response object is
            // kept in the result alongside it.
            IResult<string> result = new GetBrokerDocumentResultContainingRelatedHttpResponse(response.PayloadAsString(), response);
            return result;
        }
    }
}
