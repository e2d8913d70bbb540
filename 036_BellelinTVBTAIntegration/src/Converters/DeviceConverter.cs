/*
 * Maps BTA registration records, in both the original and the "2" schema variants, into
 * StreamingDevice models. The list overloads hand each element to the single-device overloads, and
 * those call the enum overload to fill DeviceType. The registered-to array overloads read only the
 * nested Device and leave DeviceType unset. At every level a null input gives a null result
 * instead of an exception.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class DeviceConverter : IConverter<T_RegisteredTo2[], StreamingDevice>, IConverter<T_RegisteredDeviceList2, ICollection<IStreamingDeviceDataModel>>, IConverter<T_RegisteredDevice2, StreamingDevice>, IConverter<T_RegisteredTo[], StreamingDevice>, IConverter<T_RegisteredDeviceList, ICollection<IStreamingDeviceDataModel>>, IConverter<T_RegisteredDevice, StreamingDevice>, IConverter<T_RegisteredDeviceType, DeviceType>, IConverter<STBRegistrationInfo, StreamingDevice>
	{
		public StreamingDevice Convert(T_RegisteredTo2[] source)
		{
			// Only the first entry is used. A null or empty array, or a first entry with no
			// Device, gives null. For [A, B], only A's DeviceId and DeviceName are kept.
			T_RegisteredTo2 registeredTo = source?.FirstOrDefault();
			if (registeredTo?.Device == null)
			{
				return null;
			}
			return new StreamingDevice
			{
				Id = registeredTo.Device.DeviceId,
				Name = registeredTo.Device.DeviceName
			};
		}

		public StreamingDevice Convert(T_RegisteredTo[] source)
		{
			T_RegisteredTo registeredTo = source?.FirstOrDefault();
			if (registeredTo?.Device == null)
			{
				return null;
			}
			return new StreamingDevice
			{
				Id = registeredTo.Device.DeviceId,
				Name = registeredTo.Device.DeviceName
			};
		}

		public ICollection<IStreamingDeviceDataModel> Convert(T_RegisteredDeviceList2 source)
		{
			if (source == null)
			{
				return null;
			}
			// Each input gives one output, in the same order. A null element becomes a null entry
			// rather than being skipped.
			return source.Select((T_RegisteredDevice2 i) => Convert(i)).ToList<IStreamingDeviceDataModel>();
		}

		public ICollection<IStreamingDeviceDataModel> Convert(T_RegisteredDeviceList source)
		{
			if (source == null)
			{
				return null;
			}
			return source.Select((T_RegisteredDevice i) => Convert(i)).ToList<IStreamingDeviceDataModel>();
		}

		public StreamingDevice Convert(T_RegisteredDevice2 source)
		{
			if (source == null)
			{
				return null;
			}
			return new StreamingDevice
			{
				Id = source.DeviceId,
				Name = source.DeviceName,
				DeviceType = Convert(source.DeviceType)
			};
		}

		public StreamingDevice Convert(T_RegisteredDevice source)
		{
			if (source == null)
			{
				return null;
			}
			return new StreamingDevice
			{
				Id = source.DeviceId,
				Name = source.DeviceName,
				DeviceType = Convert(source.DeviceType)
			};
		}

		public DeviceType Convert(T_RegisteredDeviceType source)
		{
			// PersonalDevice becomes OTTDevice and SetTopBox stays SetTopBox. Any other value
			// becomes Undefined.
			if (source == T_RegisteredDeviceType.PersonalDevice)
			{
				return DeviceType.OTTDevice;
			}
			if (source == T_RegisteredDeviceType.SetTopBox)
			{
				return DeviceType.SetTopBox;
			}
			return DeviceType.Undefined;
		}

		public StreamingDevice Convert(STBRegistrationInfo source)
		{
			if (source == null)
			{
				return null;
			}
			// The serial number is used as Id, and the type is always SetTopBox whatever the input
			// holds.
			return new StreamingDevice
			{
				Id = source.STBSerialNum,
				Name = source.STBName,
				DeviceType = DeviceType.SetTopBox
			};
		}
	}
}
