/*
 * Turns a synchronizer request plus the owner type, owner id and device id into the HTTP request
 * sent to the synchronizer endpoint. The endpoint address comes from an injected provider on every
 * call, and the three identifiers are appended to it as query parts. The request itself is
 * serialized to JSON and sent as a UTF-8 body with matching length and content type headers.
 */
using System;
using System.Text;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Conversion;
using Bellelin.Core.Serialization;
using Bellelin.Core.Providers;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.ServiceDescription;

using SELTEREL.JSON;



using EndpointDescriptions = Bellelin.TV.DownloadToGo.SDK.Implementation.Http.ServiceDescription.ServiceDescription.EndpointDescriptions;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.Synchronizer
{
    internal class SynchronizerRequestToHttpRequestConverter : BaseConverter<Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId>, HttpRequest>
    {
        #region field(s)
        private readonly ISerializer<SynchronizerRequest, IJsonValue> _SynchronizerRequestJsonSerializer;
        private readonly IValueProvider<Uri> _SynchronizerEndpointProvider;
        #endregion

        #region constructor(s)
        public SynchronizerRequestToHttpRequestConverter(
            ISerializer<SynchronizerRequest, IJsonValue> synchronizerRequestJsonSerializer,
            IValueProvider<Uri> synchronizerEndpointProvider)
        {
            _SynchronizerRequestJsonSerializer = synchronizerRequestJsonSerializer ??
                throw new System.ArgumentNullException(nameof(synchronizerRequestJsonSerializer));
            _SynchronizerEndpointProvider = synchronizerEndpointProvider ??
                throw new System.ArgumentNullException(nameof(synchronizerEndpointProvider));
        }
        #endregion

        /// <summary>
        /// A null tuple throws, but an unavailable endpoint returns null before the tuple's items
        /// are checked, so null items only raise ArgumentException once an endpoint exists.
        /// </summary>
        protected override HttpRequest Convert(Tuple<SynchronizerRequest, OwnerType, OwnerId, DeviceId> source)
        {
            if (source == null)
                throw new System.ArgumentNullException(nameof(source));

            var syncEndPoint = _SynchronizerEndpointProvider.GetValue();

            if (syncEndPoint != null)
            {
                var request = source.Item1;
                var ownerType = source.Item2;
                var ownerId = source.Item3;
                var deviceId = source.Item4;

                if (request == null || ownerType == null || ownerId == null || deviceId == null)
                    throw new ArgumentException("One of the inputs (request, ownerType, ownerId or deviceId) is null.");

                // The URI is joined from raw strings in a fixed order: endpoint, owner type, owner
                // id, device id, then the content status path; the query string constants supply
                // the names and separators between the values.
                var uri = new Uri(syncEndPoint.OriginalString +
                    EndpointDescriptions.D2GOSynchronizer.OwnerTypeQueryString + ownerType.Value +
                    EndpointDescriptions.D2GOSynchronizer.OwnerIdQueryString + ownerId.Value +
                    EndpointDescriptions.D2GOSynchronizer.DeviceIdQueryString + deviceId.Value +
                    EndpointDescriptions.D2GOSynchronizer.ContentStatusPath);

                var target = new HttpRequest
                {
                    Uri = uri,
                    RequestMethod = EndpointDescriptions.D2GOSynchronizer.RequestMethod,
                    Version = EndpointDescriptions.D2GOSynchronizer.HttpVersion,

                    Payload = Encoding.UTF8.GetBytes(
                        _SynchronizerRequestJsonSerializer.Serialize(request).Stringify())
                };

                // Content-Length is taken from the encoded byte array, not the JSON string, so it
                // counts UTF-8 bytes: a body containing "é" counts two bytes for that character.
                // It must come after the payload assignment above.
                target.Headers.Add(new ContentLengthHeader(target.Payload.Length.ToString()));
                target.Headers.Add(new Bellelin.Core.HTTP1_1.ContentTypeHeader(
                    EndpointDescriptions.D2GOSynchronizer.ConsumingMimeType));


                return target;
            }

            return null;
        }
    }
}
