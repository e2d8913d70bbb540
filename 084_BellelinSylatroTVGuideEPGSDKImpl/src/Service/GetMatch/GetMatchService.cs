/*
 * Performs one get-match call. It resolves the service base URL from a provider, builds an HTTP
 * request for the match endpoint, sends it through the given HttpClient and converts the raw
 * response into a response model. The client, provider and converter are fixed at construction and
 * may be replaced by subclasses through the virtual properties.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.UriExtensions;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http;
using ServiceDescription = Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http.ServiceDescription;
using IGetMatchResponseModelV2 = Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch.IResponseModel;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetMatch
{
    internal class GetMatchService
    {

        public GetMatchService(HttpClient httpClient, IValueProvider<Uri> serviceUrlProvider, IConverter<HttpResponse, IGetMatchResponseModelV2> responseConverter)
        {
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            ServiceUrlProvider = serviceUrlProvider ?? throw new ArgumentNullException(nameof(serviceUrlProvider));
            ResponseConverter = responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
        }

        protected virtual HttpClient HttpClient { get; }
        protected virtual IValueProvider<Uri> ServiceUrlProvider { get; }
        protected virtual IConverter<HttpResponse, IGetMatchResponseModelV2> ResponseConverter { get; }

        /// <summary>
        /// Gets match channels based on channelId from Content TVGuide Service..
        /// </summary>
        /// <param name="requestModel">Contains a Channel ID to match</param>
        /// <param name="cancellationToken">CancellationToken to cancel the request.</param>
        public virtual async Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch.IResponseModel> GetMatch(Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch.RequestModel requestModel,CancellationToken? cancellationToken)
        {
            // In an async method this exception is placed on the returned task, so callers see it
            // when they await, not at the call itself.
            if (requestModel == null)
                throw new ArgumentNullException(nameof(requestModel));

            var request = await CreateGetMatchRequest(requestModel, cancellationToken).ConfigureAwait(false);
            // The caller's token is passed on to the HTTP call. ConfigureAwait(false) avoids
            // coming back on the caller's context.
            var response = await ((IHttpClient)HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(false);
            // The whole response goes to the converter whatever its status code; this method does
            // no status handling of its own.
            return ResponseConverter.Convert(response);
        }

        private async Task<HttpRequest> CreateGetMatchRequest(RequestModel requestModel, CancellationToken? token)
        {
            // The token given to GetMatch also governs the URL lookup, so cancellation can stop
            // the call before any request is built.
            var serviceUrl = await ServiceUrlProvider.GetValue(token).ConfigureAwait(false);
            if (serviceUrl == null)
                throw new NullReferenceException("IValueProvider.GetValue for serviceUrl returned null.");

            // This is plain string concatenation: no separator is added or trimmed, so the
            // provider's URL and the endpoint path must agree on the slash between them.
            var requestUri = new Uri(serviceUrl.OriginalString + ServiceDescription.GetMatchEndpointDescriptions.Path);
            
            string channelId = requestModel.ChannelId;
            // A null ChannelId leaves the query out entirely; an empty string is still added as a
            // parameter.
            if (channelId != null)
                requestUri = requestUri.AddQueryParam("channelId", channelId);

            // The method, version and Accept header all come from the endpoint description, so
            // changing the endpoint there changes the request built here.
            var request = new HttpRequest
            {
                Uri = requestUri,
                RequestMethod = ServiceDescription.GetMatchEndpointDescriptions.RequestMethod,
                Version = ServiceDescription.GetMatchEndpointDescriptions.HttpVersion,
                Headers =
            {
                new HttpHeader("Accept", ServiceDescription.GetMatchEndpointDescriptions.ConsumingMimeType)
            }
            };

            return request;
        }




    }
}
