/*
 * Plain data holder for a device's id, operating system and version, device type, system name, app
 * version and key, and MAC address, with no behaviour or validation.
 */
using System;

namespace Bellelin.TV.AVRIntegration.Providers
{
    /// <summary>
    /// This object represents device relevant information.
    /// </summary>
    public class DeviceInformation
    {
        public string Id { get; set; }
        public OperatingSystem OperatingSystem { get; set; }
        public string OSVersion { get; set; }
        public DeviceType DeviceType { get; set; }
        public string SystemName { get; set; }
        public string AppVersion { get; set; }
        public string AppKey { get; set; }
        public string MacAddress { get; set; }
    }
}
