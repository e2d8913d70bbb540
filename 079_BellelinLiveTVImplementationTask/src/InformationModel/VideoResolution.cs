namespace Bellelin.LiveTV.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Defines the resolution of a (Live TV) video
    /// </summary>
    public enum VideoResolution
    {
        /// <summary>
        /// Standard Definition resolution
        /// </summary>
        SD,
        /// <summary>
        /// High Definition resolution
        /// </summary>
        HD,
        /// <summary>
        /// Ultra High Definition resolution
        /// </summary>
        UHD,
    }
}
