using System;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IStreamingResource
    {
        /// <remarks>
        /// This is the base streaming url
        /// Suffixed or pre-fixed strings might need to be added for streaming clients to be able to
        /// use this base streaming url
        /// </remarks>
        Uri StreamUrl { get; }

        /// <summary>
        /// May be null when the streaming configuration carries no DRM protocol.
        /// </summary>
        Uri DrmLicenseAcquisitionUrl { get; }
        StreamingConfiguration StreamingConfiguration { get; } 
    }
}
