/*
 * Plain holder of app, device, OS and screen facts with public setters and no checks. Screen
 * height, width and DPI are nullable, so they stay null until filled.
 */
namespace Bellelin.TV.DataModel {
    using System;
    using Bellelin.DeviceManagement;

    public class SystemInformation : ISystemInformation {
        public System.Version AppVersion { get; set; }
        public OSType Platform{ get; set; }
        public string UniqueDeviceId { get; set; }
        public string DrmDeviceId { get; set; }
        public string DrmDeviceIdForIPTV { get; set; }
        public string DeviceName { get; set; }
        public string SystemName { get; set; }
        public System.Version OSVersion { get; set; }
        public System.Version SDKVersion { get; set; }
        public int? ScreenHeightInPixels { get; set; }
        public int? ScreenWidthInPixels { get; set; }
        public int? ScreenDPI { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public DeviceType DeviceType { get; set; }
    }
}
