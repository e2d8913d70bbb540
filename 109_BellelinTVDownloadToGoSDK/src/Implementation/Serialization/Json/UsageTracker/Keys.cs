/*
 * Holds the JSON property names for usage-tracker payloads, each as a read-only property returning
 * a fixed string. The serializers index parsed JSON objects with these names, so each string must
 * match the payload's field name exactly, including case; changing one changes which field is
 * read.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UsageTracker {
    internal static class Keys {
        public static string ReservationId                  { get { return "reservationId"; } }
        public static string Result                         { get { return "result"; } }
        public static string OwnerType                      { get { return "ownerType"; } }
        public static string OwnerId                        { get { return "ownerId"; } }
        public static string ItemType                       { get { return "itemType"; } }
        public static string ItemId                         { get { return "itemId"; } }
        public static string ItemTitle                      { get { return "itemTitle"; } }
        public static string DeviceId                       { get { return "deviceId"; } }
        public static string DeviceName                     { get { return "deviceName"; } }
        public static string DeviceType                     { get { return "deviceType"; } }
        public static string OsType                         { get { return "osType"; } }
        /// <summary>
        /// Unlike the camel-case names around it, TvSSID maps to the all-lowercase key tvssid.
        /// </summary>
        public static string TvSSID                         { get { return "tvssid"; } }
        /// <summary>
        /// ReservationJsonSerializer reads the value under this key as a JSON number and turns it
        /// into a TimeSpan of that many seconds.
        /// </summary>
        public static string ReservationDurationInSecs      { get { return "reservationDurationInSecs"; } }
        public static string UsedSince                      { get { return "usedSince"; } }
        public static string GlobalReservationActive        { get { return "globalReservationActive"; } }
        /// <summary>
        /// ContentGroupId and VendorName are the only keys that ReservationJsonSerializer checks
        /// with ContainsKey before reading. It reads every other reservation key directly.
        /// </summary>
        public static string ContentGroupId                 { get { return "contentGroupId"; } }
        public static string VendorName                     { get { return "vendorName"; } }
        public static string WatchStatus                    { get { return "watchStatus"; } }
        public static string ContentStatus                  { get { return "contentStatus"; } }
        public static string Status                         { get { return "status"; } }
    }
}
