using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Settable video profile: resolution standard, encoding and an unsigned bitrate.
    /// </summary>
    public class VideoProfile : IVideoProfile
    {
        public VideoResolutionStandard Quality { get; set; }

        public VideoEncoding Encoding { get; set; }

        /// <summary>
        /// Unsigned, so the bitrate cannot be negative.
        /// </summary>
        public ulong BitrateMbps { get; set; }
    }
}
