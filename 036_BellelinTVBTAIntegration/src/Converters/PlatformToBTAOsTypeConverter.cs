/*
 * Translates the device-management OSType enum into the BTA T_XDeviceOS value through a switch.
 * SystemInformationToBTAOsTypeConverter uses it.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class PlatformToBTAOsTypeConverter : IConverter<OSType, T_XDeviceOS>
	{
		T_XDeviceOS IConverter<OSType, T_XDeviceOS>.Convert(OSType source)
		{
			// The result starts as null, so any OSType the switch does not list comes back as
			// null.
			T_XDeviceOS result = null;
			switch (source)
			{
			case OSType.Android:
				result = T_XDeviceOS.Android;
				break;
			case OSType.iOS:
				result = T_XDeviceOS.iOS;
				break;
			case OSType.Undefined:
				result = T_XDeviceOS.Undefined;
				break;
			case OSType.WebPlatform:
				result = T_XDeviceOS.WindowsPhone;
				break;
			case OSType.WindowsPhone:
				result = T_XDeviceOS.WindowsPhone;
				break;
			}
			return result;
		}
	}
}
