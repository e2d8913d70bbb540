/*
 * Holds three small converters used to classify devices. One reads the Platform of the system
 * information and hands it to an OSType converter, by default the one from ConverterFactory.
 * Another resolves an external device-type id from a device type and an OS type: it tries the
 * device-type mapping first and uses the OS mapping only when that gives null. The third is a
 * device-type mapping that handles only TIZEN and TVOS.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class SystemInformationToBTAOsTypeConverter : BaseConverter<ISystemInformation, T_XDeviceOS>
    {
        private readonly IConverter<OSType, T_XDeviceOS> _PlatformToBTAOsTypeConverter;

        /// <summary>
        /// Constructor
        /// </summary>
        public SystemInformationToBTAOsTypeConverter()
            : this(ConverterFactory.PlatformToBTAOsTypeConverter)
        {
        }
        protected SystemInformationToBTAOsTypeConverter(IConverter<OSType, T_XDeviceOS> platformToBTAOsTypeConverter)
        {
            this._PlatformToBTAOsTypeConverter = platformToBTAOsTypeConverter ?? throw new ArgumentNullException("platformToBTAOsTypeConverter");
        }

        /// <summary>
        /// Only Platform is read; everything else in the system information is ignored.
        /// </summary>
        protected override T_XDeviceOS Convert(ISystemInformation source)
        {
            return this._PlatformToBTAOsTypeConverter.Convert(source.Platform);
        }
    }

    public class DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter : BaseConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId>
    {
        private IConverter<DeviceType, DeviceTypeExternalId> _DeviceTypeToDeviceTypeExternalIdConverter;
        private IConverter<OSType, DeviceTypeExternalId> _OSTypeToDeviceTypeExternalIdConverter;

        #region constructors
        public DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter(IConverter<DeviceType, DeviceTypeExternalId> deviceTypeToDeviceTypeExternalIdConverter, IConverter<OSType, DeviceTypeExternalId> oSTypeToDeviceTypeExternalIdConverter)
        {
            this._DeviceTypeToDeviceTypeExternalIdConverter = deviceTypeToDeviceTypeExternalIdConverter ?? throw new ArgumentNullException("deviceTypeToDeviceTypeExternalIdConverter");
            this._OSTypeToDeviceTypeExternalIdConverter = oSTypeToDeviceTypeExternalIdConverter ?? throw new ArgumentNullException("oSTypeToDeviceTypeExternalIdConverter");

        }
        #endregion constructors

        /// <inheritdoc />
        protected override DeviceTypeExternalId Convert(Tuple<DeviceType, OSType> source)
        {
            // A null tuple throws ArgumentNullException instead of returning null.
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            DeviceTypeExternalId deviceType = _DeviceTypeToDeviceTypeExternalIdConverter.Convert(source.Item1);

            // The OS mapping is used only when the device-type mapping gives null. With
            // DeviceTypeToDeviceTypeExternalIdConverter injected, TVOS resolves to TvOs without
            // looking at the OS type. Any type other than TIZEN or TVOS falls through to the OS
            // mapping, and its result, even null, is returned.
            if (deviceType == null)
            {
                deviceType = _OSTypeToDeviceTypeExternalIdConverter.Convert(source.Item2);
            }

            return deviceType;
        }
    }

    public class DeviceTypeToDeviceTypeExternalIdConverter : BaseConverter<DeviceType, DeviceTypeExternalId>
    {
        protected override DeviceTypeExternalId Convert(DeviceType source)
        {
            // Starts as null, so an unmatched device type returns null and the combined converter
            // then falls back to the OS mapping.
            DeviceTypeExternalId deviceType = null;
            if (source == DeviceType.TIZEN)
            {
                deviceType = DeviceTypeExternalId.Windows_10;
            }
            else if (source == DeviceType.TVOS)
            {
                deviceType = DeviceTypeExternalId.TvOs;
            }
            return deviceType;
        }
    }
}
