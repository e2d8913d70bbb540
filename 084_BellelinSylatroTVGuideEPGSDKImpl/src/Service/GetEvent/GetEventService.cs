/*
 * Performs the event lookup in a fixed order. It resolves the service base URL from the injected
 * provider, then builds a GET request to the event path with optional query filters and a JSON
 * Accept header. It sends the request through the HTTP client and converts the response with the
 * injected converter. Each step is awaited with ConfigureAwait(false).
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.UriExtensions;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Http.ServiceDescription;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service.GetEvent
{
    internal class GetEventService
    {
        public GetEventService(HttpClient httpClient, IValueProvider<Uri> serviceUrlProvider, IConverter<HttpResponse, IResponseModel> responseConverter)
        {
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            ServiceUrlProvider = serviceUrlProvider ?? throw new ArgumentNullException(nameof(serviceUrlProvider));
            ResponseConverter = responseConverter ?? throw new ArgumentNullException(nameof(responseConverter));
        }
        protected virtual HttpClient HttpClient { get; }
        protected virtual IValueProvider<Uri> ServiceUrlProvider { get; }
        protected virtual IConverter<HttpResponse, IResponseModel> ResponseConverter { get; }

        /// <summary>
        /// The result is whatever the injected converter returns. With the event response
        /// converter, that is a success model, an error model, or null for a null response.
        /// </summary>
        public virtual async Task<IResponseModel> GetEvent(RequestModel requestModel, CancellationToken? cancellationToken)
        {
            if (requestModel == null)
                throw new ArgumentNullException(nameof(requestModel));
            var request = await CreateGetEventRequest(requestModel, cancellationToken).ConfigureAwait(false);
            // The cancellation token is passed on to the send as well as to resolving the base URL.
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(request, cancellationToken).ConfigureAwait(false);
            return ResponseConverter.Convert(httpResponse);
        }

        private async Task<HttpRequest> CreateGetEventRequest(RequestModel requestModel, CancellationToken? token)
        {
            // A provider that returns null causes a NullReferenceException naming the provider
            // call, before any request is built.
            var baseUri = await ServiceUrlProvider.GetValue(token).ConfigureAwait(false) ?? throw new NullReferenceException($"{nameof(IValueProvider<Uri>)}.{nameof(IValueProvider<Uri>.GetValue)} for serviceUrl returned null.");
            // The path is joined by plain string concatenation, so a base path ending in /v1
            // becomes /v1/event.
            var uri = new Uri(baseUri.OriginalString + GetEventEndpointDescriptions.Path);
            var channeId = requestModel.ChannelId;
            // Each filter is added only when its value is non-null, using its ToString form. If
            // ChannelId is 5 and the other two are null, the query holds only channelId=5.
            if (channeId != null)
            {
                uri = uri.AddQueryParam("channelId", channeId.ToString());
            }
            var velreViaable = requestModel.VelreViaable;
            if (velreViaable != null)
            {
                uri = uri.AddQueryParam("velreViaable", velreViaable.ToString());
            }
            var eventTypeId = requestModel.EventTypeId;
            if (eventTypeId != null)
            {
                uri = uri.AddQueryParam("eventTypeId", eventTypeId.ToString());
            }
            return new HttpRequest()
            {
                Uri = uri,

                RequestMethod = GetEventEndpointDescriptions.RequestMethod,
                Version = GetEventEndpointDescriptions.HttpVersion,
                Headers =
                {
                        new HttpHeader("Accept",GetEventEndpointDescriptions.ConsumingMimeType)
                }
            };
        }
    }
}
