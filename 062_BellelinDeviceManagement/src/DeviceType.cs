namespace Bellelin.DeviceManagement
{
    /// <summary>
    /// Represents the types of device.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// Not specified.
        /// </summary>
        Undefined,

        /// <summary>
        /// PC type device.
        /// </summary>
        PC,

        /// <summary>
        /// Mac type device.
        /// </summary>
        Mac,

        /// <summary>
        /// Mobile type device.
        /// </summary>
        Phone,

        /// <summary>
        /// Tablet type device.
        /// </summary>
        Tablet,

        /// <summary>
        /// SetTopBox type device.
        /// </summary>
        SetTopBox,

        /// <summary>
        /// GoogleCast type device.
        /// </summary>
        GoogleCast,

        /// <summary>
        /// AppleTV type device.
        /// </summary>
        AppleTV,

        // Device types the 095 BTA integration converters name (SystemInformationToBTAOsTypeConverter,
        // DrmConverters).
        TIZEN,

        TVOS,

        /// <summary>
        /// The app running on a streaming device (TV box, stick) rather than on a phone.
        /// </summary>
        StreamingApp,

        Dongle, IPTV, // named by the AVR context mapper (035)

        SkyworthSTBDevice, SagemOTTDevice, HumaxOTTDevice, // set-top boxes, named by 097's screen type providers

        /// <summary>
        /// The names the domain model (channel feature settings) reads for the types above.
        /// </summary>
        Unknown = Undefined,
        SmartPhone = Phone,
        TabletPC = Tablet,
        ChromeCast = GoogleCast,

        // Names 087's application providers read (BTAClientTypeProvider, ServerProvider,
        // ConnectMediator, MediaStreamingProfilesProvider, ReadOnlyDrmProvider).
        Tv,
        STBCPD,
        SmartTV = Tv,
        Box = SetTopBox,
        STB = SetTopBox,
        // Names 087 ClientVersionProfile reads (Stb the set-top box; AppleTVMini and Laptop added).
        Stb = SetTopBox,
        AppleTVMini = 100,
        Laptop = 101
    }
}
