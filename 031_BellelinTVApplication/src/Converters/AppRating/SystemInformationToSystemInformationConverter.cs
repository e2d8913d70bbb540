#region

using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.DeviceManagement;
using Bellelin.TV.DomainModel.AppRating;

#endregion

namespace Bellelin.TV.Application.Converters.AppRating
{
    /// <summary>
    /// Converts an <see cref="Bellelin.DeviceManagement.ISystemInformation"/> instance, which has template data with the app id missing, into an <see cref="Bellelin.TV.DomainModel.AppRating.ISystemInformation"/> instance.
    /// </summary>
    public class SystemInformationToSystemInformationConverter : IConverter<Bellelin.DeviceManagement.ISystemInformation, Bellelin.TV.DomainModel.AppRating.ISystemInformation>
    {
        /// <summary>
        /// Maps the device OS type to the rating platform. It may return null for OS types it does
        /// not know.
        /// </summary>
        private readonly IConverter<OSType, IPlatform> _OSTypeToPlatformConverter;

        /// <summary>
        /// Constructor for the SystemInformationToSystemInformationConverter class.
        /// </summary>
        /// <param name="osTypeToPlatformConverter">The osType to Platform converter.</param>
        /// <exception cref="ArgumentNullException">If osTypeToPlatformConverter is null.</exception>
        public SystemInformationToSystemInformationConverter(IConverter<OSType, IPlatform> osTypeToPlatformConverter)
        {
            if(osTypeToPlatformConverter == null)
                throw new ArgumentNullException("osTypeToPlatformConverter");

            _OSTypeToPlatformConverter = osTypeToPlatformConverter;
        }

        /// <summary>
        /// Executes the actual conversion.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>An <see cref="Bellelin.TV.DomainModel.AppRating.ISystemInformation"/> instance with the template data filled in, or null if the source is null.</returns>
        protected virtual Bellelin.TV.DomainModel.AppRating.ISystemInformation Convert(Bellelin.DeviceManagement.ISystemInformation source)
        {
            // A null source yields null instead of throwing.
            if(source == null)
                return null;

            // No app id is set here, so the result is a template that later code must complete. A
            // null OSVersion would throw on ToString.
            var converted = new Bellelin.TV.DomainModel.AppRating.SystemInformation()
                            {
                                Platform = _OSTypeToPlatformConverter.Convert(source.Platform),
                                DeviceModel = source.Model,
                                DeviceBrand = source.Manufacturer,
                                PlatformVersion = source.OSVersion.ToString()
                            };

            return converted;
        }

        Bellelin.TV.DomainModel.AppRating.ISystemInformation IConverter<Bellelin.DeviceManagement.ISystemInformation, Bellelin.TV.DomainModel.AppRating.ISystemInformation>.Convert(Bellelin.DeviceManagement.ISystemInformation source)
        {
            return Convert(source);
        }
    }
}
