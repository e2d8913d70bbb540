/*
 * Builds the HTTP request that asks the D2GO Usage Tracker for the reservations of one device.
 * Owner type, owner id and device id from the input tuple are spliced into the URI between fixed
 * query-string fragments. Method, version and content type come from the Usage Tracker entry of
 * ServiceDescription, and the request carries no payload.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.ServiceDescription;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UsageTracker
{
    /// <summary>
    /// Converts a GetAllDeviceReservationsRequest to a HttpRequest for use in the D2GO Usage Tracker API
    /// </summary>
    internal class GetAllDeviceReservationsRequestToHttpRequestConverter : BaseConverter
    <
        Tuple<OwnerType, OwnerId, DeviceId>,
        HttpRequest
    >
    {
        #region  Fields

        /// <summary>
        /// Supplies the base endpoint; it is read on every Convert call, and its OriginalString is
        /// the prefix of the built URI.
        /// </summary>
        private readonly IValueProvider<Uri> _UsageTrackerEndPointValueProvider;

        #endregion


        #region  Construction

        /// <summary>
        /// Initializes a new instance of the GetAllDeviceReservationsRequestToHttpRequestConverter class
        /// </summary>
        public GetAllDeviceReservationsRequestToHttpRequestConverter
        (
            IValueProvider<Uri> usageTrackerEndPointValueProvider
        )
        {
            if (usageTrackerEndPointValueProvider == null)
                throw new ArgumentNullException(nameof(usageTrackerEndPointValueProvider));

            _UsageTrackerEndPointValueProvider = usageTrackerEndPointValueProvider;
        }

        #endregion



        #region Overrides of BaseConverter<Tuple<OwnerType,OwnerId,DeviceId>,HttpRequest>

        /// <summary>
        /// Does the actual conversion of the source
        /// </summary>
        protected override HttpRequest Convert(Tuple<OwnerType, OwnerId, DeviceId> source)
        {
            // The endpoint is read before the inputs are checked, so with no endpoint the method
            // returns null even for a null or incomplete tuple.
            var usageTrackerEndPoint = _UsageTrackerEndPointValueProvider.GetValue();
            if (usageTrackerEndPoint != null)
            {
                var ownerType = source?.Item1;
                var ownerId = source?.Item2;
                var deviceId = source?.Item3;
                // A null tuple also lands here through the null-conditional reads above, so it
                // raises ArgumentException, not ArgumentNullException.
                if(ownerType == null || ownerId == null  || deviceId == null)
                {
                   throw new ArgumentException("One of the inputs (ownerType, ownerId or deviceId) is null.");
                }

                // The URI is joined as text in a fixed order: endpoint, OwnerTypeQueryString,
                // owner type value, OwnerIdQueryString, owner id value, DeviceIdQueryString,
                // device id value, ReservationsPath. The Uri constructor throws UriFormatException
                // if the joined text is not a valid URI.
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
                // Only a Content-Type header is added; with no payload there is no Content-Length
                // header.
                return new HttpRequest
                {
                    Uri = deviceReservationsEndpoint,
                    RequestMethod = ServiceDescription.EndpointDescriptions.D2GOUsageTracker.RequestMethod,
                    Version = ServiceDescription.EndpointDescriptions.D2GOUsageTracker.HttpVersion,
                    Headers =
                    {
                        new ContentTypeHeader(ServiceDescription.EndpointDescriptions.D2GOUsageTracker.ConsumingMimeType)
                    }
                };
            }
            return null;
        }

        #endregion
    }
}
