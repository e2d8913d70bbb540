/*
 * Maps the providers' OperatingSystem enum to the AVR SDK enum of the same name. There is one case
 * per member, covering all eight named values.
 */
using System;
using OperatingSystem = Bellelin.TV.AVRIntegration.Providers.OperatingSystem;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.AVRIntegration.Converters
{
    public class OperatingSystemConverter : IConverter<OperatingSystem, Bellelin.TV.AVR.SDK.Model.OperatingSystem>
    {
        /// <summary>
        /// Each named value maps to the SDK member with the same name. GetDefaultValue is therefore
        /// reached only by numeric values outside the enum, e.g. (OperatingSystem)8.
        /// </summary>
        public Bellelin.TV.AVR.SDK.Model.OperatingSystem Convert(OperatingSystem source)
        {
            switch (source)
            {
                case OperatingSystem.Android:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.Android;
                case OperatingSystem.IOS:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.IOS;
                case OperatingSystem.Linux:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.Linux;
                case OperatingSystem.Mac:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.Mac;
                case OperatingSystem.Silverlight:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.Silverlight;
                case OperatingSystem.Undefined:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.Undefined;
                case OperatingSystem.Windows:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.Windows;
                case OperatingSystem.WindowsPhone:
                    return Bellelin.TV.AVR.SDK.Model.OperatingSystem.WindowsPhone;
                default:
                    return GetDefaultValue(source);
            }
        }

        /// <summary>
        /// Throws with the value's text, so the unmapped number shows in the message. A subclass
        /// can override this method to return a fallback such as Undefined.
        /// </summary>
        protected virtual Bellelin.TV.AVR.SDK.Model.OperatingSystem GetDefaultValue(OperatingSystem source)
        {
            throw new NotImplementedException(source.ToString());
        }
    }
}
