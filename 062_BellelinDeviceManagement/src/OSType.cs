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

        // Platforms the 095 BTA integration converters name (OSTypeToDeviceTypeExternalIdConverter,
        // PlatformToBTAOsTypeConverter, DrmConverters, VodSemantics); added after the numbers above.
        Android = 7,

        iOS = 8,

        Mac = 9,

        WindowsPhone = 10,

        // The Android platform the device reports (146's system information gives Android), under the name 095's
        // VodSemantics reads for DASH Widevine.
        AndroidTablet = Android,

        IPhone = 12,

        AppleTV = 13,

        /// <summary>
        /// Not specified (the name the domain model reads).
        /// </summary>
        Unknown = Undefined,

        // Names 087's application providers and converters read (ConnectMediator,
        // ApplicationConfigurationProvider, OSTypeToPlatformConverter).
        TizenOS = 14,
        Tizen = 15,
        CustomAndroid = 16,
        IOS = iOS,
        Ios = iOS,
        TvOS = tvOS,
        Tvos = tvOS,

        // Names 087 AppRatingInvoker reads (the Safari web player, Android TV).
        safari = 17,
        TVAndroid = 18,
        TVOS = tvOS,
        // The names 095's BTA StreamingSessionService gives the desktop platforms when it picks the accepted media profile.
        Makos = Mac,
        Pc = Windows
    }
}
