namespace Bellelin.DeviceManagement
{
    /// <summary>
    /// Represents the types of OS.
    /// </summary>
    public enum OSType
    {
        /// <summary>
        /// Not specified.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Microsoft Windows.
        /// </summary>
        Windows = 1,

        /// <summary>
        /// Apple iOS with Verimatrix DRM.
        /// </summary>
        iOS_Verimatrix = 2,

        /// <summary>
        /// Apple iOS with Apple FairPlay DRM.
        /// </summary>
        iOS_FairPlay = 3,

        /// <summary>
        /// Google Android with Verimatrix DRM.
        /// </summary>
        Android_Verimatrix = 4,

        /// <summary>
        /// Google Android with Google Widevine DRM.
        /// </summary>
        Android_Widevine = 5,

        /// <summary>
        /// Apple tvOS.
        /// </summary>
        tvOS = 6,

        /// <summary>
        /// Google Android, DRM not specified (the application reads the platform this way).
        /// </summary>
        Android = 7,

        /// <summary>
        /// Apple iOS, DRM not specified (the application reads the platform this way).
        /// </summary>
        iOS = 8
    }
}
