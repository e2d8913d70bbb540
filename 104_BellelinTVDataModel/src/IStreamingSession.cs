/*
 * Contract for a streaming session with a string identity, exposing its URL, optional start and
 * end grace periods, DRM, token and protocol data.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.DataModel
{
    public interface IStreamingSession : IBaseDataModel, IIdentifiable<string>
    {
        bool IsValid { get; }
        bool MaySkipAds { get; }
        /// <summary>
        /// The only settable member; every other member is read-only.
        /// </summary>
        TimeSpan KeepAlivePeriod { get; set; }
        Uri Url { get; }
        TimeSpan? StartGracePeriod { get; }
        TimeSpan? EndGracePeriod { get; }
        DrmAcquisitionInfo DrmAcquisitionInfo { get; }
        TokenInfo TokenInfo { get; }
        StreamingProtocol StreamingProtocol { get; }
    }
}
