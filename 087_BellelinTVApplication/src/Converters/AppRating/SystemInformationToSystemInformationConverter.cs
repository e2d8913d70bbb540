/*
 * Converts device system information into the app-rating system information model. The platform is
 * mapped by the injected converter, model and manufacturer are copied across as device model and
 * brand, and the OS version is rendered with ToString. A null source yields null, and the explicit
 * interface method forwards to the overridable Convert.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.Application.Converters.AppRating
{
    public class SystemInformationToSystemInformationConverter : IConverter<ISystemInformation, DomainModel.AppRating.ISystemInformation>
    {
        private readonly IConverter<OSType, DomainModel.AppRating.IPlatform> _OSTypeToPlatformConverter;

        public SystemInformationToSystemInformationConverter(IConverter<OSType, DomainModel.AppRating.IPlatform> osTypeToPlatformConverter)
        {
            _OSTypeToPlatformConverter = osTypeToPlatformConverter ?? throw new ArgumentNullException(nameof(osTypeToPlatformConverter));
        }

        protected virtual DomainModel.AppRating.ISystemInformation Convert(ISystemInformation source)
        {
            if (source == null)
                return null;
            return new DomainModel.AppRating.SystemInformation
            {
                Platform = _OSTypeToPlatformConverter.Convert(source.Platform),
                DeviceModel = source.Model,
                DeviceBrand = source.Manufacturer,
                PlatformVersion = source.OSVersion.ToString()
            };
        }

        DomainModel.AppRating.ISystemInformation IConverter<ISystemInformation, DomainModel.AppRating.ISystemInformation>.Convert(ISystemInformation source)
        {
            return Convert(source);
        }
    }
}
