/*
 * Gets the BTA OS value for a system by reading its Platform and passing it to an OSType
 * converter. By default that converter comes from ConverterFactory, and a subclass can supply
 * another through the protected constructor.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class SystemInformationToBTAOsTypeConverter : IConverter<ISystemInformation, T_XDeviceOS>
	{
		private readonly IConverter<OSType, T_XDeviceOS> _PlatformToBTAOsTypeConverter;

		public SystemInformationToBTAOsTypeConverter()
			: this(ConverterFactory.PlatformToBTAOsTypeConverter)
		{
		}

		protected SystemInformationToBTAOsTypeConverter(IConverter<OSType, T_XDeviceOS> platformToBTAOsTypeConverter)
		{
			_PlatformToBTAOsTypeConverter = platformToBTAOsTypeConverter ?? throw new ArgumentNullException("platformToBTAOsTypeConverter");
		}

		T_XDeviceOS IConverter<ISystemInformation, T_XDeviceOS>.Convert(ISystemInformation source)
		{
			// source must not be null. Its Platform is passed on unchanged, and the inner
			// converter's result is returned as is.
			return _PlatformToBTAOsTypeConverter.Convert(source.Platform);
		}
	}
}
