/*
 * A settable property bag describing the device and the running app: OS details, device type, app
 * identity and network hardware address. It has no logic or validation.
 */
namespace Bellelin.TV.AVRIntegration.Providers
{
    using Bellelin.DeviceManagement;
    using Bellelin.TV.AVR.SDK.Model;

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
