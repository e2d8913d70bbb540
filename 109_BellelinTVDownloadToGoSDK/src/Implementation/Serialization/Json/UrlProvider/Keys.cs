/*
 * Holds the JSON property names shared by the URL-provider serializers, so the writer and the
 * reader of each object use the same spelling; each property returns a constant string literal.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal static class Keys
    {
        /// <summary>
        /// Used both at the top level of the download-URL response and inside each
        /// license-acquisition entry.
        /// </summary>
        public static string Url => "url";

        public static string Mtp => "mtp";

        public static string Drm => "drm";

        /// <summary>
        /// The three duration values under these InSecs keys are seconds, converted with
        /// TimeSpan.FromSeconds on read and TotalSeconds on write.
        /// </summary>
        public static string PersistenceDuration => "persistenceDurationInSecs";

        public static string PlayoutDuration => "playoutDurationInSecs";

        public static string UrlValidity => "urlValidityInSecs";

        public static string ReservationId => "reservationId";

        public static string AdSkipAllowed => "adSkipAllowed";

        public static string SystemId => "systemId";

        public static string ClientId => "clientId";

        public static string LicenseAcqUrls => "licenseAcqUrls";

        public static string Protocol => "protocol";

        public static string Reason => "reason";

        public static string Message => "message";

        public static string OwnerType => "ownerType";

        public static string OwnerId => "ownerId";

        /// <summary>
        /// ReservationWithoutIdJsonSerializer writes these as the string Value of the ItemType and
        /// ItemId wrappers.
        /// </summary>
        public static string ItemType => "itemType";

        public static string ItemId => "itemId";

        public static string ItemTitle => "itemTitle";

        public static string DeviceId => "deviceId";

        public static string DeviceName => "deviceName";

        public static string DeviceType => "deviceType";

        public static string OsType => "osType";

        /// <summary>
        /// The key is all lowercase, unlike the camel-case names around it, and must be used as
        /// spelled.
        /// </summary>
        public static string TvSSID => "tvssid";

        public static string ReservationDurationInSecs => "reservationDurationInSecs";

        public static string UsedSince => "usedSince";

        public static string GlobalReservationActive => "globalReservationActive";

        public static string ContentGroupId => "contentGroupId";

        public static string VendorName => "vendorName";

        public static string Exceeded => "exceeded";

        public static string Limit => "limit";

        public static string Reservations => "reservations";

        public static string ContentQuota => "contentQuota";

        public static string GlobalQuota => "globalQuota";

        public static string Geolocation => "geolocation";

        public static string Latitude => "latitude";

        public static string Longitude => "longitude";

        public static string Playout => "playout";
    }
}
