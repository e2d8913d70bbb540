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
        Dongle, IPTV, // named by the AVR context mapper (035)
    }
}
