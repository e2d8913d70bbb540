using System;

using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Playback session; the server expects keep-alive calls every KeepAlivePeriod.
    /// </summary>
    public interface IStreamingSession : IBaseDomainModel
    {
        /// <summary>
        /// Is this streaming session still valid?
        /// </summary>
        bool IsValid { get; }

        bool MaySkipAds { get; }

        /// <summary>
        /// The <see cref="TimeSpan" /> between two server IsAlive checks.
        /// 
        /// It usually seems to be allowed to wait a certain amount of time longer than this before sending the IsAlive call.
        /// Please set a timer to this <see cref="KeepAlivePeriod" /> and use a one minute margin before or after the end_date/HomeApi/compute/isAlive call.
        /// </summary>
        TimeSpan KeepAlivePeriod { get; set; }

        Uri Url { get; }

        /// <summary>
        /// The grace periods are null when none apply.
        /// </summary>
        TimeSpan? StartGracePeriod { get; }

        TimeSpan? EndGracePeriod { get; }

        /// <summary>
        /// The DRM data and token have to be present before protected playback can start.
        /// </summary>
        DrmAcquisitionInfo DrmAcquisitionInfo { get; }

        StreamingProtocol StreamingProtocol { get; }

        TokenInfo TokenInfo { get; }
    }
}
