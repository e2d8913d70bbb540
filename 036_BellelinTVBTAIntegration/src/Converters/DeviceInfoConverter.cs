/*
 * Builds the BTA register and update documents for a personal OTT device from local system
 * information. Both explicit interface methods copy the app version, manufacturer and model, each
 * passed through Truncate(30). Both also ask the injected OS converter for the OS value. They
 * differ only in the wrapper objects that hold these fields. The default constructor takes the OS
 * converter from ConverterFactory, and the protected internal one lets a caller supply another.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class DeviceInfoConverter : IConverter<ISystemInformation, BTADocRegisterDevice_v51>, IConverter<ISystemInformation, BTADocUpdateDevice_v51>
	{
		private readonly IConverter<ISystemInformation, T_XDeviceOS> _SystemInformationToBTAOsTypeConverter;

		protected virtual IConverter<ISystemInformation, T_XDeviceOS> SystemInformationToBTAOsTypeConverter => _SystemInformationToBTAOsTypeConverter;

		public DeviceInfoConverter()
			: this(ConverterFactory.SystemInformationToBTAOsTypeConverter)
		{
		}

		protected internal DeviceInfoConverter(IConverter<ISystemInformation, T_XDeviceOS> systemInformationToBTAOsTypeConverter)
		{
			// A null converter is refused here, so the Convert methods can call it without
			// checking.
			_SystemInformationToBTAOsTypeConverter = systemInformationToBTAOsTypeConverter ?? throw new ArgumentNullException("systemInformationToBTAOsTypeConverter");
		}

		BTADocRegisterDevice_v51 IConverter<ISystemInformation, BTADocRegisterDevice_v51>.Convert(ISystemInformation source)
		{
			// source is dereferenced without a check, so it must not be null. Manufacturer and
			// Model may be null, and then they stay null.
			BTADocRegisterDevice_v51 registration = new BTADocRegisterDevice_v51
			{
				DeviceType = T_RegisteredDeviceType.PersonalDevice,
				DeviceMDP = T_MDPName.OTT,
				SoftwareVersion = source.AppVersion.ToString().Truncate(30)
			};
			G_51_OtherDeviceRegistration otherDeviceRegistration = new G_51_OtherDeviceRegistration();
			T_XDeviceInfo deviceInfo = new T_XDeviceInfo();
			G_XDeviceInfoSequence deviceInfoSequence = new G_XDeviceInfoSequence();
			deviceInfoSequence.Manufacturer = source.Manufacturer?.Truncate(30);
			deviceInfoSequence.Model = source.Model?.Truncate(30);
			deviceInfoSequence.OS = _SystemInformationToBTAOsTypeConverter.Convert(source);
			deviceInfo.XDeviceInfo = deviceInfoSequence;
			otherDeviceRegistration.XDeviceInfo = deviceInfo;
			registration.OtherDeviceRegistration = otherDeviceRegistration;
			return registration;
		}

		BTADocUpdateDevice_v51 IConverter<ISystemInformation, BTADocUpdateDevice_v51>.Convert(ISystemInformation source)
		{
			BTADocUpdateDevice_v51 update = new BTADocUpdateDevice_v51
			{
				SoftwareVersion = source.AppVersion.ToString().Truncate(30)
			};
			// The update puts the same fields directly under PersonalDeviceUpdate. It has none of
			// the OtherDeviceRegistration and sequence layers used for registration.
			G_PersonalDeviceUpdate personalDeviceUpdate = new G_PersonalDeviceUpdate();
			T_XDeviceInfoUpdate deviceInfoUpdate = new T_XDeviceInfoUpdate();
			deviceInfoUpdate.Manufacturer = source.Manufacturer?.Truncate(30);
			deviceInfoUpdate.Model = source.Model?.Truncate(30);
			deviceInfoUpdate.OS = _SystemInformationToBTAOsTypeConverter.Convert(source);
			personalDeviceUpdate.XDeviceInfo = deviceInfoUpdate;
			update.PersonalDeviceUpdate = personalDeviceUpdate;
			return update;
		}
	}
}
