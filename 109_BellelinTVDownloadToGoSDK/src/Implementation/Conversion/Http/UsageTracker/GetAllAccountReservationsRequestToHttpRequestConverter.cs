/*
 * Builds the HTTP request that asks the usage tracker for all reservations of one owner, given as
 * an owner type and owner id pair. Convert reads the base URI from the injected provider on every
 * call, joins the owner values and the reservations path onto it, and takes the method, HTTP
 * version and content type from the service description.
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
    /// A <see cref="IConverter{TSource,TTarget}"/> implementation that converts <see cref="OwnerType"/>, <see cref="OwnerId"/> to
    /// <see cref="HttpRequest"/>.
    /// </summary>
    internal class GetAllAccountReservationsRequestToHttpRequestConverter: BaseConverter<Tuple<OwnerType, OwnerId>, HttpRequest>
    {
        /// <summary>
        /// Queried on every Convert call, so the converter always uses whatever endpoint the
        /// provider currently yields.
        /// </summary>
        private readonly IValueProvider<Uri> _UsageTrackerEndPointValueProvider;

        /// <summary>
        /// Creates an instance of <see cref="GetAllAccountReservationsRequestToHttpRequestConverter"/>.
        /// </summary>
        /// <param name="usageTrackerEndPointValueProvider"><see cref="Uri"/> in the form of value provider.</param>
        public GetAllAccountReservationsRequestToHttpRequestConverter(IValueProvider<Uri> usageTrackerEndPointValueProvider)
        {
            // Rejecting null here lets Convert call GetValue without a check.
            _UsageTrackerEndPointValueProvider = usageTrackerEndPointValueProvider ?? throw new ArgumentNullException(nameof(usageTrackerEndPointValueProvider));
        }

        protected override HttpRequest Convert(Tuple<OwnerType, OwnerId> source)
        {
            Uri bootstrapUri = _UsageTrackerEndPointValueProvider.GetValue();

            // The endpoint is checked before the input, so with no endpoint even a null source
            // returns null instead of throwing.
            if (bootstrapUri != null)
            {
                OwnerType ownerType = source?.Item1;
                OwnerId ownerId = source?.Item2;

                // A null tuple also ends here, because the null-conditional reads above turn it
                // into null parts.
                if (ownerType == null || ownerId == null)
                {
                    throw new ArgumentException("One of the inputs (ownerType or ownerId) is null.");
                }

                // Joined by plain string concatenation in this order: base, owner type query text,
                // its value, owner id query text, its value, reservations path; the Uri
                // constructor throws UriFormatException if the result is not a valid absolute URI.
                Uri getAllAccountReservationsUri = new Uri(bootstrapUri.OriginalString +
                                                           ServiceDescription.EndpointDescriptions.D2GOUsageTracker.OwnerTypeQueryString +
                                                           ownerType.Value +
                                                           ServiceDescription.EndpointDescriptions.D2GOUsageTracker.OwnerIdQueryString +
                                                           ownerId.Value +
                                                           ServiceDescription.EndpointDescriptions.D2GOUsageTracker.ReservationsPath);

                return new HttpRequest
                {
                    Uri = getAllAccountReservationsUri,
                    RequestMethod = ServiceDescription.EndpointDescriptions.D2GOUsageTracker.RequestMethod,
                    Version = ServiceDescription.EndpointDescriptions.D2GOUsageTracker.HttpVersion,
                    Headers = { new ContentTypeHeader(ServiceDescription.EndpointDescriptions.D2GOUsageTracker.ConsumingMimeType) }
                };
            }

            return null;
        }
    }
}
