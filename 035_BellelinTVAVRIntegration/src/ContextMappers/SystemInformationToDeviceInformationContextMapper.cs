/*
 * Builds the AVR providers' DeviceInformation from an ISystemInformation snapshot. The two enum
 * conversions are delegated to injected converters. The remaining fields are copied directly or
 * turned into strings.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using ContextProvider = Bellelin.TV.AVRIntegration.Providers;
using DeviceType = Bellelin.DeviceManagement.DeviceType;
using OSType = Bellelin.DeviceManagement.OSType;

namespace Bellelin.TV.AVRIntegration.ContextMappers
{
    public class SystemInformationToDeviceInformationContextMapper : IConverter<ISystemInformation, ContextProvider.DeviceInformation>
    {
        /// <summary>
        /// Both converters are required. A null argument throws ArgumentNullException at
        /// construction, so Convert can use them without checks.
        /// </summary>
        public SystemInformationToDeviceInformationContextMapper(IConverter<DeviceType, ContextProvider.DeviceType> deviceTypeToDeviceTypeContextMapper,
                                                                            IConverter<OSType, ContextProvider.OperatingSystem> osTypeContextMapper)
        {
            this.DeviceTypeToDeviceTypeContextMapper = deviceTypeToDeviceTypeContextMapper ?? throw new ArgumentNullException(nameof(deviceTypeToDeviceTypeContextMapper));
            this.OsTypeContextMapper = osTypeContextMapper ?? throw new ArgumentNullException(nameof(osTypeContextMapper));
        }

        /// <summary>
        /// Protected virtual, so a subclass can substitute a different mapper.
        /// </summary>
        protected virtual IConverter<DeviceType, ContextProvider.DeviceType> DeviceTypeToDeviceTypeContextMapper { get; }

        protected virtual IConverter<OSType, ContextProvider.OperatingSystem> OsTypeContextMapper { get; }

        ContextProvider.DeviceInformation IConverter<ISystemInformation, ContextProvider.DeviceInformation>.Convert(ISystemInformation source)
        {
            return Convert(source);
        }

        /// <summary>
        /// A null source returns null rather than throwing. Otherwise each field is filled once,
        /// with AppVersion and OSVersion stored as their ToString text.
        /// </summary>
        protected virtual ContextProvider.DeviceInformation Convert(ISystemInformation source)
        {
            ContextProvider.DeviceInformation result = null;

            if (source != null)
            {
                // Any device type or platform the injected mappers cannot handle surfaces here as
                // their exception. For example, the shown DeviceTypeToDeviceTypeContextMapper
                // throws NotImplementedException for types outside its five cases.
                result = new ContextProvider.DeviceInformation
                {
                    Id = source.UniqueDeviceId,
                    AppVersion = source.AppVersion.ToString(),
                    DeviceType = this.DeviceTypeToDeviceTypeContextMapper.Convert(source.DeviceType),
                    SystemName = source.SystemName,
                    OperatingSystem = OsTypeContextMapper.Convert(source.Platform),
                    OSVersion = source.OSVersion.ToString()
                };
            }

            return result;
        }
    }
}
