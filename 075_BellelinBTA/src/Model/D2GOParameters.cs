namespace Bellelin.BTA.Model
{
    using System;

    /// <summary>
    /// Download-to-go limits; the wire names carry seconds while the properties hold TimeSpan.
    /// </summary>
    public class D2GOParameters
    {
        internal const string PropertyMaximumPersistenceInSeconds   = "MaxD2GOPersistenceSeconds";
        internal const string PropertyMaximumPlayoutInSeconds       = "MaxD2GOPlayoutSeconds";
        internal const string PropertyMaximumConcurrentDownloads    = "MaxD2GOConcurrentDownloads";
        internal const string PropertyMaximumDownloadsForVendor     = "MaxD2GODownloadsForVendor";

        /// <summary>
        /// Maps to "MaxD2GOPersistenceSeconds", so 3600 gives one hour.
        /// </summary>
        public TimeSpan MaxD2GoPersistenceDuration { get; set; }

        public TimeSpan MaxD2GoPlayoutDuration     { get; set; }

        /// <summary>
        /// The maximum number of media that the set-top box may concurrently download.
        /// </summary>
        public int      MaxD2GoConcurrentDownloads { get; set; }

        /// <summary>
        /// The maximum number of concurrent downloads that the device has on this CA model ("MaxD2GOConcurrentDownloads" for the device model - all subscribers combined).
        /// </summary>
        public int      MaxD2GoDownloadsForVendor { get; set; }
    }
}
