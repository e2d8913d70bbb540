/*
 * Turns BTA registered-device structures into StreamingDevice objects: registration arrays, device
 * lists and single devices, each in a plain and a "2" model variant, plus set-top-box registration
 * info. Device lists map entry by entry through the single-device overloads, which in turn map the
 * BTA device type through the enum overload. Null reference inputs return null rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Module.Contracts.Conversion;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class DeviceConverter : IConverter<T_RegisteredTo2[], StreamingDevice>, IConverter<T_RegisteredDeviceList2, ICollection<IStreamingDeviceDataModel>>, IConverter<T_RegisteredDevice2, StreamingDevice>, IConverter<T_RegisteredTo[], StreamingDevice>, IConverter<T_RegisteredDeviceList, ICollection<IStreamingDeviceDataModel>>, IConverter<T_RegisteredDevice, StreamingDevice>, IConverter<T_RegisteredDeviceType, DeviceType>,IConverter<STBRegistrationInfo, StreamingDevice>
    {
        /// <inheritdoc />
        public StreamingDevice Convert(T_RegisteredTo2[] source)
        {
            // Only the first registration entry is used. A null or empty array, or a first entry
            // without a Device, returns null, and the result gets an id and name but no
            // DeviceType.
            var device = source?.FirstOrDefault();

            if (device?.Device == null)
            {
                return null;
            }

            return new StreamingDevice
            {
                Id = device.Device.DeviceId,
                Name = device.Device.DeviceName
            };
        }

        /// <inheritdoc />
        public StreamingDevice Convert(T_RegisteredTo[] source)
        {
            // Same rule as the version-2 overload: only the first entry is used, and the result is
            // null when that entry or its Device is missing.
            var device = source?.FirstOrDefault();

            if (device?.Device == null)
            {
                return null;
            }

            return new StreamingDevice
            {
                Id = device.Device.DeviceId,
                Name = device.Device.DeviceName
            };
        }

        /// <inheritdoc />
        public ICollection<IStreamingDeviceDataModel> Convert(T_RegisteredDeviceList2 source)
        {
            if (source == null)
            {
                return null;
            }

            // Each entry goes through the matching single-device overload and is cast to the
            // data-model interface. Null entries stay as null items, so the count matches the
            // source.
            return
                source.Select(i => (IStreamingDeviceDataModel)this.Convert(i)).ToList();
        }

        /// <inheritdoc />
        public ICollection<IStreamingDeviceDataModel> Convert(T_RegisteredDeviceList source)
        {
            if (source == null)
            {
                return null;
            }

            return
                source.Select(i => (IStreamingDeviceDataModel)this.Convert(i)).ToList();
        }

        /// <inheritdoc />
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
                DeviceType = this.Convert(source.DeviceType)
            };
        }

        /// <inheritdoc />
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
                DeviceType = this.Convert(source.DeviceType)
            };
        }

        /// <inheritdoc />
        public DeviceType Convert(T_RegisteredDeviceType source)
        {
            // PersonalDevice maps to OTTDevice and SetTopBox to SetTopBox; any other value gives
            // Undefined instead of an error.
            if (source == T_RegisteredDeviceType.PersonalDevice)
            {
                return DeviceType.OTTDevice;
            }
            else if (source == T_RegisteredDeviceType.SetTopBox)
            {
                return DeviceType.SetTopBox;
            }

            return DeviceType.Undefined;
        }

        /// <summary>
        /// A set-top-box registration always yields DeviceType.SetTopBox, with the serial number as
        /// the id and the STB name as the name.
        /// </summary>
        public StreamingDevice Convert(STBRegistrationInfo source)
        {
            if (source == null)
            {
                return null;
            }

            return new StreamingDevice
            {
                Id = source.STBSerialNum,
                Name = source.STBName,
                DeviceType = DeviceType.SetTopBox
            };
        }
    }
}
