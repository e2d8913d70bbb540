/*
 * Maps an error response from the download URL request to a rejection reason: entitlement,
 * subscription, content availability, geolocation or download quota. Each recognised response
 * becomes a DownloadRequestRejectedError or one of its quota subtypes, which the request
 * serializer stores differently by subtype. Unrecognised responses give null, including
 * geolocation or not-found responses with other reasons.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
    internal class GetDownloadUrlErrorResponseToDownloadRequestRejectedErrorConverter : BaseConverter<GetDownloadUrlErrorResponse, DownloadRequestRejectedError>
    {
        // Singleton
        private GetDownloadUrlErrorResponseToDownloadRequestRejectedErrorConverter()
        {
        }

        public static readonly IConverter<GetDownloadUrlErrorResponse, DownloadRequestRejectedError> Instance = new GetDownloadUrlErrorResponseToDownloadRequestRejectedErrorConverter();

        protected override DownloadRequestRejectedError Convert(GetDownloadUrlErrorResponse source)
        {
            if (source is null)
            {
                // Null input throws, so a null result only means that no mapping applied.
                throw new ArgumentNullException(nameof(source));
            }

            // Forbidden and unauthorized responses both count as the account not being entitled to
            // the download feature.
            if (source == GetDownloadUrlErrorResponse.ForbiddenResponse ||
                source == GetDownloadUrlErrorResponse.UnAuthorizedResponse)
            {
                return new DownloadRequestRejectedError(DownloadRequestRejectedReason.AccountIsNotEntitledToDownloadFeature);
            }
            else if (source == GetDownloadUrlErrorResponse.NoSubscriptionFoundResponse)
            {
                return new DownloadRequestRejectedError(DownloadRequestRejectedReason.AccountIsNotSubscribedToContent);
            }
            else if (source == GetDownloadUrlErrorResponse.NotEnoughWatchableTimeResponse ||
                source == GetDownloadUrlErrorResponse.ItemNotRentedResponse)
            {
                return new DownloadRequestRejectedError(DownloadRequestRejectedReason.ContentIsNotDownloadable);
            }
            else if (source is GetDownloadUrlGeoLocationCheckFailedErrorResponse geoLocationError)
            {
                // A geolocation reason other than the two checked falls through to the null at the
                // end.
                var reason = geoLocationError.Reason;
                if (reason == GetDownloadUrlGeoLocationCheckFailedErrorResponse.GeoLocationReason.GeoLocationRestricted)
                {
                    return new DownloadRequestRejectedError(DownloadRequestRejectedReason.NotAllowedOnThisGeolocation);
                }
                else if (reason == GetDownloadUrlGeoLocationCheckFailedErrorResponse.GeoLocationReason.GpsCoordinatesRequired)
                {
                    return new DownloadRequestRejectedError(DownloadRequestRejectedReason.GeolocationIsRequired);
                }
            }
            else if (source is GetDownloadUrlConcurrentQuotaExceededErrorResponse quotaExceededError)
            {
                return ConvertQuotaExceededError(quotaExceededError);
            }
            else if (source is GetDownloadUrlNotFoundErrorResponse notFoundErrorResponse)
            {
                if (notFoundErrorResponse.Reason == GetDownloadUrlNotFoundErrorResponse.NotFoundReason.ContentNotDownloadable)
                {
                    return new DownloadRequestRejectedError(DownloadRequestRejectedReason.ContentIsNotDownloadable);
                }
            }

            return null;
        }


        /// <summary>
        /// The global quota takes precedence. When it is exceeded, the account error carries the
        /// global limit; otherwise the content quota is treated as the exceeded one and its limit
        /// is used. Example: global exceeded with limit 5 gives
        /// MaxDownloadQuotaReachedForAccountError(5); global not exceeded with a content limit of 2
        /// gives MaxDownloadQuotaReachedForContentError(2).
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability",
                          "CA1502:AvoidExcessiveComplexity",
                          Justification = "Splitting will create yet another layer of abstraction and introduces too much complexity")]
        private DownloadRequestRejectedError ConvertQuotaExceededError(GetDownloadUrlConcurrentQuotaExceededErrorResponse quotaExceededError)
        {
            var globalQuota = quotaExceededError.GlobalQuota;
            if (globalQuota.Exceeded)
            {
                return new MaxDownloadQuotaReachedForAccountError((uint)globalQuota.Limit.Value);
            }
            else
            {
                return new MaxDownloadQuotaReachedForContentError((uint)quotaExceededError.ContentQuota.Limit.Value);
            }

        }
    }
}
