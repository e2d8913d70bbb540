namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Describes the audio part of vod provisioning.
    /// </summary>
    public interface IAudioProfile
    {

        /// <summary>
        ///     Gets the Audio standard.
        /// </summary>
        AudioStandard Standard { get; }
        
        /// <summary>
        ///     Gets the audio bitrate.
        /// </summary>
        ulong BitrateKbps { get; }

        /// <summary>
        ///     Gets the Audio encoding.
        /// </summary>
        AudioEncoding Encoding { get; }
        /// <summary>
        /// Audio track language; its IsDescriptive flag marks a descriptive track.
        /// </summary>
        Language Language { get; }
    }
}
