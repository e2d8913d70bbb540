/*
 * Maps the providers' DeviceType to the AVR SDK DeviceType with a switch over all six named
 * provider values. GetDefaultValue is reached only by values outside the enum's named members,
 * such as a cast integer.
 */
using System;
using DeviceType = Bellelin.TV.AVRIntegration.Providers.DeviceType;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class DeviceTypeConverter : IConverter<DeviceType, Bellelin.TV.AVR.SDK.Model.DeviceType>
    {
        public Bellelin.TV.AVR.SDK.Model.DeviceType Convert(DeviceType source)
        {
            switch (source)
            {
                case DeviceType.Mac:
                    return AVR.SDK.Model.DeviceType.Mac;
                case DeviceType.PC:
                    return AVR.SDK.Model.DeviceType.PC;
                case DeviceType.Phone:
                    return AVR.SDK.Model.DeviceType.Phone;
                case DeviceType.Tablet:
                    return AVR.SDK.Model.DeviceType.Tablet;
                // SettopBox is sent as Undefined, the same result as Undefined itself.
                case DeviceType.SettopBox:
                    return AVR.SDK.Model.DeviceType.Undefined;
                case DeviceType.Undefined:
                    return AVR.SDK.Model.DeviceType.Undefined;
                default:
                    return GetDefaultValue(source);
            }
        }

        /// <summary>
        /// Throws NotImplementedException carrying the source's ToString text, e.g. "7" for an
        /// unnamed value 7. Override this method to return a fallback instead.
        /// </summary>
        protected virtual Bellelin.TV.AVR.SDK.Model.DeviceType GetDefaultValue(DeviceType source)
        {
            throw new NotImplementedException(source.ToString());
        }
    }
}
