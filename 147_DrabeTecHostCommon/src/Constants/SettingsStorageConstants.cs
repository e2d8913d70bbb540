/*
 * Holds the keys under which settings flags and tracking identifiers are stored, so code that
 * writes an entry and code that reads it use the same key.
 */
namespace DrabeTec.Host.Common.Constants
{
    public static class SettingsStorageConstants
    {
        public const string TACAccepted = "tacAccepted";
        public const string LocationPermissionAsked = "locationPermissionAsked";
        public const string DataUsageWifiOnly = "isDataUsageWifiOnly";
        public const string AppLaunchedBefore = "appLaunchedBefore";
        public const string CurrentVersionLaunchedBefore = "currentVersionLaunchedBefore";
        public const string TrackedLaunchedVersion = "trackedLaunchedVersion";
        public const string TrackingAccountNumber = "trackingAccountNumber";
        /// <summary>
        /// The string values are the keys, not the constant names; this one's value is
        /// trackingSubscriptionNumber, and any changed value no longer finds entries saved under
        /// the old one.
        /// </summary>
        public const string TrackingSubscriptionId = "trackingSubscriptionNumber";
    }
}
