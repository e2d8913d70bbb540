/*
 * Describes where a stream can be fetched: its URL, and optionally the DRM license URL and
 * streaming configuration. The constructors chain downward, so the stream URL is always checked
 * first and the richer overloads add their extra non-null checks on top.
 */
using System;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal class StreamingResource : IStreamingResource
    {
        private readonly Uri _StreamUrl;
        private readonly Uri _DrmLicenseAcquisitionUrl;
        private readonly StreamingConfiguration _StreamingConfiguration;

        /// <summary>
        /// Chains through the two-argument and then the one-argument constructor. The order of
        /// checks is stream URL, configuration, then DRM URL.
        /// </summary>
        public StreamingResource(Uri streamUrl, Uri drmLicenseAcquisitionUrl, StreamingConfiguration streamingConfiguration) : this(streamUrl, streamingConfiguration)
        {
            _DrmLicenseAcquisitionUrl = drmLicenseAcquisitionUrl ?? throw new ArgumentNullException(nameof(drmLicenseAcquisitionUrl));
        }

        /// <summary>
        /// With this overload alone, DrmLicenseAcquisitionUrl and StreamingConfiguration both stay
        /// null. Only the stream URL is required.
        /// </summary>
        public StreamingResource(Uri streamUrl)
        {
            _StreamUrl = streamUrl ?? throw new ArgumentNullException(nameof(streamUrl));
        }

        /// <summary>
        /// Sets a configuration but no DRM URL, so DrmLicenseAcquisitionUrl reads null.
        /// </summary>
        public StreamingResource(Uri streamUrl, StreamingConfiguration streamingConfiguration) : this(streamUrl)
        {
            _StreamingConfiguration = streamingConfiguration ?? throw new ArgumentNullException(nameof(streamingConfiguration));
        }

        #region IStreamingResource Members

        Uri IStreamingResource.StreamUrl => _StreamUrl;
        Uri IStreamingResource.DrmLicenseAcquisitionUrl => _DrmLicenseAcquisitionUrl;
        StreamingConfiguration IStreamingResource.StreamingConfiguration => _StreamingConfiguration;

        #endregion
    }
}
