using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// A playback session; callers check IsValid and fetch a new session before expiry.
    /// </summary>
    public interface IStreamingSession : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        /// <summary>
        /// Streaming session unique identifier
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Indicate if the streaming session is valid, shortly before expiration a new streaming session needs to be retrieved
        /// </summary>
        bool IsValid { get; }
        /// <summary>
        /// Indicate if the the streaming session allows fast forward beyond ads
        /// </summary>
        bool MaySkipAds { get; }
        /// <summary>
        /// Keep alive period for the streaming session, this indicates when the server will
        /// invalidate the streaming session.
        /// </summary>
        TimeSpan KeepAlivePeriod { get; set; }
        /// <summary>
        /// Streaming session Url
        /// </summary>
        Uri Url { get; }

        /// <summary>
        /// Null grace periods mean no extra time is allowed around the start or end.
        /// </summary>
        TimeSpan? StartGracePeriod { get; }
        TimeSpan? EndGracePeriod { get; }

        /// <summary>
        /// Contains the information to perform the DRM acquisition
        /// </summary>
        List<DrmAcquisitionInfo> DrmAcquisitionInfos { get; }

        /// <summary>
        /// Contains the Token used to access the streaming session on the server (Only contained in older streaming sessions)
        /// </summary>
        TokenInfo TokenInfo { get; }
    }
}
