/*
 * Device update data that adds a device name and software version to the personal-device update
 * fields.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Bridge.Commands
{
    public class OTTDeviceInformation : G_PersonalDeviceUpdate
    {
        public string DeviceName { get; set; }
        public string SoftwareVersion { get; set; }
    }
}
