using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Video profile.
    /// </summary>
    public interface IVideoProfile
    {
        /// <summary>
        /// Resolution standard.
        /// </summary>
        VideoResolutionStandard Quality { get; }

        /// <summary>
        /// Encoding.
        /// </summary>
        VideoEncoding Encoding { get; }

        /// <summary>
        /// Bitrate.
        /// </summary>
        ulong BitrateMbps { get; }
    }
}
