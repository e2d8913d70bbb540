namespace Bellelin.TV.DataModel
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a stream on the TV content network.
    /// This stream is requested using the TV REST API.
    /// </summary>
    public interface IStreamingSession : IBaseDataModel
    {
        /// <summary>
        /// Ad skipping and validity are reported by the session itself.
        /// </summary>
        bool IsValid { get; }

        bool MaySkipAds { get; }
        
        /// <summary>
        /// Settable, unlike the other session members, so a client can adjust how often it keeps
        /// the session alive.
        /// </summary>
        TimeSpan KeepAlivePeriod { get; set; }

        Uri Url { get; }

        /// <summary>
        /// Both grace periods are nullable; null means no grace period is given.
        /// </summary>
        TimeSpan? StartGracePeriod { get; }

        TimeSpan? EndGracePeriod { get; }

        List<DrmAcquisitionInfo> DrmAcquisitionInfos { get; }

        /// <summary>
        /// Its Expiry is a duration, so it must be added to a reference time to get a deadline.
        /// </summary>
        TokenInfo TokenInfo { get; }
    }
}
