/*
 * Converts between streaming-device data models and domain devices in both directions. The
 * data-to-domain direction wraps a non-null source in a DataModelBasedDevice and hands it the
 * injected device-type converter. The domain-to-data direction goes through the ConvertDecorating
 * extension instead. Each explicit interface method forwards to a protected virtual overload, so a
 * subclass can replace either direction.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.Application.Converters
{
	public class DeviceConverter : IConverter<IStreamingDeviceDataModel, IDevice>, IConverter<IDevice, IStreamingDeviceDataModel>
	{
		protected virtual IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, Bellelin.TV.DomainModel.EnumTypes.DeviceType> DeviceTypeConverter
		{
			get;
			private set;
		}

		public DeviceConverter(IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, Bellelin.TV.DomainModel.EnumTypes.DeviceType> deviceTypeConverter)
		{
			// A null device-type converter fails here with ArgumentNullException, so every device
			// this class creates receives a non-null one.
			DeviceTypeConverter = deviceTypeConverter ?? throw new ArgumentNullException(nameof(deviceTypeConverter));
		}

		IDevice IConverter<IStreamingDeviceDataModel, IDevice>.Convert(IStreamingDeviceDataModel source)
		{
			return Convert(source);
		}

		protected virtual IDevice Convert(IStreamingDeviceDataModel source)
		{
			IDevice output = null;

			// A null source yields null and no wrapper is created.
			if (source != null)
			{
				output = new DataModelBasedDevice(source, DeviceTypeConverter);
			}

			return output;
		}

		IStreamingDeviceDataModel IConverter<IDevice, IStreamingDeviceDataModel>.Convert(IDevice source)
		{
			return Convert(source);
		}

		protected virtual IStreamingDeviceDataModel Convert(IDevice source)
		{
			return source.ConvertDecorating<IDevice, IStreamingDeviceDataModel>();
		}
	}
}
