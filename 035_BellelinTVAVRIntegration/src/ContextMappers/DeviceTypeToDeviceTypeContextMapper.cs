/*
 * Translates the device-management device type into the device-type enum used by the AVR
 * providers, through IConverter. The explicit interface method forwards to a protected virtual
 * Convert. Convert maps five known values with a switch and hands any other value to
 * GetDefaultValue.
 */
using System;
using Bellelin.Core.Conversion;
using DeviceManagementType = Bellelin.DeviceManagement.DeviceType;
using AVRProviderType = Bellelin.TV.AVRIntegration.Providers.DeviceType;

namespace Bellelin.TV.AVRIntegration.ContextMappers
{
    public class DeviceTypeToDeviceTypeContextMapper : IConverter<DeviceManagementType, AVRProviderType>
    {
        /// <summary>
        /// Reachable only through the interface. The overridable work lives in the protected
        /// Convert below.
        /// </summary>
        AVRProviderType IConverter<DeviceManagementType, AVRProviderType>.Convert(DeviceManagementType source)
        {
            return Convert(source);
        }

        protected virtual AVRProviderType Convert(DeviceManagementType source)
        {
            AVRProviderType destination = AVRProviderType.Undefined;
            switch (source)
            {
                // Names differ across the two enums here: Dongle becomes Mac, and IPTV becomes PC.
                case DeviceManagementType.Dongle:
                    destination = AVRProviderType.Mac;
                    break;

                case DeviceManagementType.IPTV:
                    destination = AVRProviderType.PC;
                    break;

                case DeviceManagementType.Phone:
                    destination = AVRProviderType.Phone;
                    break;

                case DeviceManagementType.Tablet:
                    destination = AVRProviderType.Tablet;
                    break;

                case DeviceManagementType.SetTopBox:
                    destination = AVRProviderType.SettopBox;
                    break;

                default:
                    destination = GetDefaultValue(source);
                    break;
            }

            return destination;
        }

        /// <summary>
        /// Every source outside the five cases throws here unless a subclass overrides this method
        /// to return a fallback.
        /// </summary>
        protected virtual AVRProviderType GetDefaultValue(DeviceManagementType source)
        {
            throw new NotImplementedException();
        }
    }
}
