/*
 * Translates the device-management OS type into the providers' OperatingSystem enum through
 * IConverter, in the same shape as the device-type mapper. The explicit interface method forwards
 * to a protected virtual Convert, which switches over four values and passes any other value to
 * GetDefaultValue.
 */
using System;
using Bellelin.Core.Conversion;
using OSType = Bellelin.DeviceManagement.OSType;
using AVRProviderType = Bellelin.TV.AVRIntegration.Providers.OperatingSystem;

namespace Bellelin.TV.AVRIntegration.ContextMappers
{
    public class OSTypeToOperatingSystemContextMapper : IConverter<OSType, AVRProviderType>
    {
        AVRProviderType IConverter<OSType, AVRProviderType>.Convert(OSType source)
        {
            return Convert(source);
        }

        protected virtual AVRProviderType Convert(OSType source)
        {
            AVRProviderType destination = AVRProviderType.Undefined;
            switch (source)
            {
                case OSType.Android:
                    destination = AVRProviderType.Android;
                    break;

                // iOS maps to the provider member spelled IOS.
                case OSType.iOS:
                    destination = AVRProviderType.IOS;
                    break;

                case OSType.Windows:
                    destination = AVRProviderType.Windows;
                    break;

                case OSType.WindowsPhone:
                    destination = AVRProviderType.WindowsPhone;
                    break;

                default:
                    destination = GetDefaultValue(source);
                    break;
            }

            return destination;
        }

        /// <summary>
        /// Throws for every OS type outside the four cases, so a subclass has to override it to
        /// supply a fallback.
        /// </summary>
        protected virtual AVRProviderType GetDefaultValue(OSType source)
        {
            throw new NotImplementedException();
        }
    }
}
