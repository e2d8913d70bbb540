/*
 * Builds the HTTP request for the replay endpoint from a ReplayRequest. The method, HTTP version
 * and content type come from the GetReplay entry in ServiceDescription. The target URL is fetched
 * from the injected provider on every conversion. The body is the request serialized to JSON text
 * and encoded as UTF-8.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TV.Replay.SDK.Implementation.Http.ServiceDescription;
using SELTEREL.JSON;

namespace Bellelin.TV.Replay.SDK.Implementation.Conversion.Http
{
    public class ReplayRequestToHttpRequestConverter : IConverter<ReplayRequest, HttpRequest>
    {
        public ReplayRequestToHttpRequestConverter(
            ISerializer<ReplayRequest, IJsonValue> replayRequestSerializer,
            IValueProvider<Uri> serviceUrlProvider)
        {
            ReplayRequestSerializer = replayRequestSerializer ?? throw new ArgumentNullException(nameof(replayRequestSerializer));
            ServiceUrlProvider = serviceUrlProvider ?? throw new ArgumentNullException(nameof(serviceUrlProvider));
        }

        protected virtual ISerializer<ReplayRequest, IJsonValue> ReplayRequestSerializer { get; }
        protected virtual IValueProvider<Uri> ServiceUrlProvider { get; }

        protected virtual HttpRequest Convert(ReplayRequest replayRequest)
        {
            // Reading the URL on each call lets the provider change it between requests. A null
            // result takes the else branch and throws.
            var serviceUrl = ServiceUrlProvider.GetValue();

            if (serviceUrl != null)
            {
                var httpRequest = new HttpRequest
                {
                    Uri = serviceUrl,
                    RequestMethod = ServiceDescription.EndpointDescriptions.GetReplay.RequestMethod,
                    Version = ServiceDescription.EndpointDescriptions.GetReplay.HttpVersion
                };

                var serializedReplayRequest = ReplayRequestSerializer.Serialize(replayRequest);

                // Payload must be set before the next line, because Content-Length is taken from
                // its byte length. UTF-8 bytes can outnumber characters; for example, "é" counts
                // as 2.
                httpRequest.Payload = System.Text.Encoding.UTF8.GetBytes(serializedReplayRequest.Stringify());

                httpRequest.Headers.Add(new HttpHeader("Content-Length", httpRequest.Payload.Length.ToString()));

                httpRequest.Headers.Add(new ContentTypeHeader(ServiceDescription.EndpointDescriptions.GetReplay.ConsumingMimeType));

                return httpRequest;
            }
            else
            {
                throw new NullReferenceException($"{nameof(IValueProvider<Uri>)}.{nameof(IValueProvider<Uri>.GetValue)} for {nameof(serviceUrl)} returned null.");
            }
        }

        /// <summary>
        /// The explicit implementation forwards to the protected virtual method, so subclasses can
        /// override the conversion.
        /// </summary>
        HttpRequest IConverter<ReplayRequest, HttpRequest>.Convert(ReplayRequest source)
        {
            return Convert(source);
        }
    }
}
