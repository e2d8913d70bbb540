/*
 * Builds the HTTP request that sends a reservation update for one device to the D2GO Usage
 * Tracker. The four-part input supplies the update body plus the owner type, owner id and device
 * id. Those three values are spliced into the same URI shape used for reading device reservations,
 * while only the update object is serialized to JSON and sent as a UTF-8 payload. The method comes
 * from UpdateMethod, and version and content type come from the Usage Tracker entry of
 * ServiceDescription.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.ServiceDescription;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UsageTracker
{
    /// <summary>
    /// Converts an UpdateReservationsForDeviceRequest to a HttpRequest for use in the D2GO Usage Tracker API
    /// </summary>
    internal class UpdateReservationsForDeviceRequestToHttpRequestConverter : BaseConverter
    <
        Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>,
        HttpRequest
    >
    {
        #region  Fields

        /// <summary>
        /// Serializes only the update object; the identifiers travel in the URI, not the body.
        /// </summary>
        private readonly ISerializer<UpdateReservationsForDeviceRequest, IJsonValue> _UpdateReservationsForDeviceRequestJsonSerializer;
        /// <summary>
        /// Read on every Convert call; a null endpoint makes Convert return null.
        /// </summary>
        private readonly IValueProvider<Uri> _UsageTrackerEndPointValueProvider;

        #endregion


        #region  Construction

        /// <summary>
        /// Initializes a new instance of the UpdateReservationsForDeviceRequestToHttpRequestConverter class
        /// </summary>
        public UpdateReservationsForDeviceRequestToHttpRequestConverter
        (
            ISerializer<UpdateReservationsForDeviceRequest, IJsonValue> updateReservationsForDeviceRequestJsonSerializer,
            IValueProvider<Uri> usageTrackerEndPointValueProvider
        )
        {
            if (updateReservationsForDeviceRequestJsonSerializer == null)
                throw new ArgumentNullException(nameof(updateReservationsForDeviceRequestJsonSerializer));
            if (usageTrackerEndPointValueProvider == null)
                throw new ArgumentNullException(nameof(usageTrackerEndPointValueProvider));

            _UpdateReservationsForDeviceRequestJsonSerializer = updateReservationsForDeviceRequestJsonSerializer;
            _UsageTrackerEndPointValueProvider = usageTrackerEndPointValueProvider;
        }

        #endregion

        #region Overrides of BaseConverter<Tuple<UpdateReservationsForDeviceRequest,OwnerType,OwnerId,DeviceId>,HttpRequest>

        /// <summary>
        /// Does the actual conversion of the source
        /// </summary>
        protected override HttpRequest Convert(Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId> source)
        {
            // A null tuple is rejected before the endpoint is read, so it throws
            // ArgumentNullException whether or not an endpoint exists.
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            var usageTrackerEndPoint = _UsageTrackerEndPointValueProvider.GetValue();
            if (usageTrackerEndPoint != null)
            {
                var updateReservationsForDeviceRequest = source.Item1;
                var ownerType = source.Item2;
                var ownerId = source.Item3;
                var deviceId = source.Item4;
                // Checked only once an endpoint exists; with a null endpoint, missing components
                // go unnoticed and null is returned.
                if(updateReservationsForDeviceRequest == null || ownerType == null || ownerId == null  || deviceId == null)
                {
                   throw new ArgumentException("One of the inputs (updateRequest, ownerType, ownerId or deviceId) is null.");
                }

                // Joined in a fixed order: endpoint text, OwnerTypeQueryString, owner type,
                // OwnerIdQueryString, owner id, DeviceIdQueryString, device id, ReservationsPath.
                // The Uri constructor throws UriFormatException if the result is not a valid URI.
                var deviceReservationsEndpoint = new Uri
                (
                    usageTrackerEndPoint.OriginalString +
                    ServiceDescription.EndpointDescriptions.D2GOUsageTracker.OwnerTypeQueryString +
                    ownerType.Value +
                    ServiceDescription.EndpointDescriptions.D2GOUsageTracker.OwnerIdQueryString +
                    ownerId.Value +
                    ServiceDescription.EndpointDescriptions.D2GOUsageTracker.DeviceIdQueryString +
                    deviceId.Value +
                    ServiceDescription.EndpointDescriptions.D2GOUsageTracker.ReservationsPath
                );
                // UpdateMethod is used here, where the device-reservations read converter uses
                // RequestMethod on the same URI.
                var request = new HttpRequest
                {
                    Uri = deviceReservationsEndpoint,
                    RequestMethod = ServiceDescription.EndpointDescriptions.D2GOUsageTracker.UpdateMethod,
                    Version = ServiceDescription.EndpointDescriptions.D2GOUsageTracker.HttpVersion,
                    Payload = Encoding.UTF8.GetBytes(_UpdateReservationsForDeviceRequestJsonSerializer.Serialize(updateReservationsForDeviceRequest).Stringify())
                };
                // The header holds the byte count of the encoded payload, which exceeds the
                // character count when the JSON contains non-ASCII text: a two-character string of
                // one ASCII letter and é encodes to 3 bytes.
                request.Headers.Add(new ContentLengthHeader((request.Payload.Length).ToString()));
                request.Headers.Add(new ContentTypeHeader(ServiceDescription.EndpointDescriptions.D2GOUsageTracker.ConsumingMimeType));
                return request;
            }
            return null;
        }

        #endregion
    }
}
