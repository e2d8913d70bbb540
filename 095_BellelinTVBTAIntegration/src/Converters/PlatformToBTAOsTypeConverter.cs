/*
 * Maps the platform OSType enum to BTA T_XDeviceOS values: each listed platform has a fixed
 * target, and any OSType without a case throws NotSupportedException instead of returning null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class PlatformToBTAOsTypeConverter : BaseConverter<OSType, T_XDeviceOS>
    {
        protected override T_XDeviceOS Convert(OSType source)
        {
            T_XDeviceOS os = null;
            switch (source)
            {
                case OSType.Android:
                    os = T_XDeviceOS.Android;
                    break;
                case OSType.iOS:
                    os = T_XDeviceOS.iOS;
                    break;
                case OSType.Mac:
                    os = T_XDeviceOS.iOS;
                    break;
                // Undefined has its own case, so it returns a value instead of reaching the
                // throwing default.
                case OSType.Undefined:
                    os = T_XDeviceOS.Undefined;
                    break;
                case OSType.WindowsPhone:
                    os = T_XDeviceOS.WindowsPhone;
                    break;
                default:
                    throw new System.NotSupportedException();
            }
            return os;
        }
    }
}
