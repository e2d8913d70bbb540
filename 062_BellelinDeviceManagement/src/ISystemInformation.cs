namespace Bellelin.DeviceManagement
{
    using System;

    /// <summary>
    /// Device information
    /// </summary>
    public interface ISystemInformation
    {
        /// <summary>
        /// Application version
        /// </summary>
        Version AppVersion
        {
            // Nullable, so callers must handle a provider that cannot determine the application
            // version.
            get;
        }

        /// <summary>
        /// Platform identifier
        /// </summary>
        OSType Platform
        {
            get;
        }

        /// <summary>
        /// Unique device identifier
        /// </summary>
        string UniqueDeviceId
        {
            get;
        }

        /// <summary>
        /// DRM device identifier (without Device Model)
        /// </summary>
        /// <summary>
        /// The user-facing name of the device (the data model's SystemInformation carries it; 087's
        /// DeviceInformationProvider sends it as the device's friendly name).
        /// </summary>
        string DeviceName
        {
            get;
        }

        string DrmDeviceId
        {
            get;
        }

        /// <summary>
        /// DRM device identifier (with Device Model)
        /// Device Model should be:
        /// - b2b_PC_01 for a PC using HTML5 VerimatrixDRM (11)
        /// - b2b_Android_01 for an Android device using Verimatrix DRM (21)
        /// - b2b_iOS_01 for an iOS device using Verimatrix DRM (22)
        /// </summary>
        string DrmDeviceIdForIPTV
        {
            // Unlike DrmDeviceId, this value carries the device model suffix that the IPTV DRM
            // side expects, as listed above.
            get;
        }

        /// <summary>
        /// System name of network object for Location determination
        /// If device is not connected to network: empty
        /// </summary>
        string SystemName
        {
            // Empty, not null, is the stated value when there is no network connection.
            get;
        }

        /// <summary>
        /// OS version
        /// </summary>
        Version OSVersion
        {
            get;
        }

        /// <summary>
        /// SDK version
        /// </summary>
        Version SDKVersion
        {
            get;
        }

        /// <summary>
        /// ScreenHeight in pixels
        /// </summary>
        int? ScreenHeightInPixels
        {
            // All three screen values are nullable, so a provider that cannot measure the screen
            // reports no value rather than zero.
            get;
        }

        /// <summary>
        /// ScreenWidth in pixels
        /// </summary>
        int? ScreenWidthInPixels
        {
            get;
        }

        /// <summary>
        /// ScreenDPI
        /// </summary>
        int? ScreenDPI
        {
            get;
        }

        /// <summary>
        /// Device manufacturer
        /// </summary>
        string Manufacturer
        {
            get;
        }

        /// <summary>
        /// Device model ("iPhone6_5S", etc)
        /// </summary>
        string Model
        {
            get;
        }

        /// <summary>
        /// Device type
        /// </summary>
        DeviceType DeviceType
        {
            // Undefined is the default enum value, so an unset device type reads as Undefined.
            get;
        }
    }
}
