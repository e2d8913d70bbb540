/*
 * Maps a device OS to its device-type external ID: Android to Android_WDV, Windows to Windows and
 * iOS to Ios_FP. Any other OS value leaves the variable at its initial null, so callers must
 * expect no ID.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class OSTypeToDeviceTypeExternalIdConverter : BaseConverter<OSType, DeviceTypeExternalId>
    {
        protected override DeviceTypeExternalId Convert(OSType source)
        {
            DeviceTypeExternalId deviceTypeExternalId = null;

            if (source == OSType.Android)
            {
                deviceTypeExternalId = DeviceTypeExternalId.Android_WDV;
            }
            else if (source == OSType.Windows)
            {
                deviceTypeExternalId = DeviceTypeExternalId.Windows;
            }
            else if (source == OSType.iOS)
            {
                deviceTypeExternalId = DeviceTypeExternalId.Ios_FP;
            }

            return deviceTypeExternalId;
        }
    }
}
