namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Describes the video part of vod provisioning.
    /// </summary>
    public interface IVideoProfile
    {

        /// <summary>
        ///     Gets the video quality.
        /// </summary>
        VideoResolutionStandard Quality { get; }

        /// <summary>
        ///     Gets the video encoding.
        /// </summary>
        VideoEncoding Encoding { get; }

        /// <summary>
        ///     Gets the video bitrate.
        /// </summary>
        ulong BitrateMbps { get; }
    }
}
