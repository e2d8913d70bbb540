/*
 * Builds the BTA register-device and update-device requests from system information. Both fill the
 * same details (software version from AppVersion, manufacturer, model and OS) but put them in
 * different document structures. Registration also fixes the device as a personal OTT device. The
 * OS value comes from an injected ISystemInformation converter, which by default is the one from
 * ConverterFactory.
 */
using System;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core;
using Bellelin.Core.ExtensionMethods;

namespace Bellelin.TV.BTAIntegration.Converters
{

    public class DeviceInfoConverter : IConverter<ISystemInformation, BTADocRegisterDevice_v51>, IConverter<ISystemInformation, BTADocUpdateDevice_v51>
    {
        private readonly IConverter<ISystemInformation, T_XDeviceOS> _SystemInformationToBTAOsTypeConverter;

        protected virtual IConverter<ISystemInformation, T_XDeviceOS> SystemInformationToBTAOsTypeConverter
        {
            get { return this._SystemInformationToBTAOsTypeConverter; }
        }

        public DeviceInfoConverter()
            : this(ConverterFactory.SystemInformationToBTAOsTypeConverter)
        {
        }
        /// <summary>
        /// A subclass can pass in another OS converter here; a null argument throws
        /// ArgumentNullException.
        /// </summary>
        protected DeviceInfoConverter(IConverter<ISystemInformation, T_XDeviceOS> systemInformationToBTAOsTypeConverter)
        {
            this._SystemInformationToBTAOsTypeConverter = systemInformationToBTAOsTypeConverter ?? throw new ArgumentNullException("systemInformationToBTAOsTypeConverter");
        }

        BTADocRegisterDevice_v51 IConverter<ISystemInformation, BTADocRegisterDevice_v51>.Convert(ISystemInformation source)
        {
            if (source == null)
            {
                return null;
            }

            // Registration always declares PersonalDevice with the OTT MDP, whatever the source
            // values are. The text fields go through Truncate with a limit of 30, and Manufacturer
            // and Model use ?. so a null stays null.
            BTADocRegisterDevice_v51 device = new BTADocRegisterDevice_v51()
            {
                DeviceType = T_RegisteredDeviceType.PersonalDevice,
                DeviceMDP = T_MDPName.OTT,
                SoftwareVersion = source.AppVersion.ToString().Truncate(30),
                OtherDeviceRegistration = new G_51_OtherDeviceRegistration
                {
                    XDeviceInfo = new T_XDeviceInfo
                    {
                        XDeviceInfo = new G_XDeviceInfoSequence()
                        {
                            Manufacturer = source.Manufacturer?.Truncate(30),
                            Model = source.Model?.Truncate(30),
                            OS = this._SystemInformationToBTAOsTypeConverter.Convert(source),
                        }
                    }
                }
            };


            return device;
        }

        BTADocUpdateDevice_v51 IConverter<ISystemInformation, BTADocUpdateDevice_v51>.Convert(ISystemInformation source)
        {
            if (source == null)
            {
                return null;
            }

            // The update document has no device type or MDP, only the software version and the
            // personal-device details, which are built the same way as for registration.
            var result = new BTADocUpdateDevice_v51()
            {
                SoftwareVersion = source.AppVersion.ToString().Truncate(30),
                PersonalDeviceUpdate = new G_PersonalDeviceUpdate
                {
                    XDeviceInfo = new T_XDeviceInfoUpdate
                    {
                        Manufacturer = source.Manufacturer?.Truncate(30),
                        Model = source.Model?.Truncate(30),
                        OS = this._SystemInformationToBTAOsTypeConverter.Convert(source)
                    }
                }
            };

            return result;
        }
    }
}
