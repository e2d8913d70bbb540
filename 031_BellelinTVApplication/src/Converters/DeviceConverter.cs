/*
 * Wraps streaming-device data models in DataModelBasedDevice domain objects, passing along the
 * injected device type converter, and turns domain devices back into data models via
 * ConvertDecorating. The explicit interface methods forward to protected virtual overloads.
 */
namespace Bellelin.TV.Application.Converters
{
    using System;
    using Bellelin.Core.Conversion;
    using DataModel;
    using DataModel.EnumTypes;
    using DomainModel;
    using DomainModel.Converters;
    using DomainModel.EnumTypes;

    public class DeviceConverter
        : IConverter<IStreamingDeviceDataModel, IDevice>,
            IConverter<IDevice, IStreamingDeviceDataModel>
    {
        /// <summary>
        /// Virtual so that a subclass can supply a different converter; it is set once from the
        /// required constructor argument.
        /// </summary>
        protected virtual IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType> DeviceTypeConverter { get; }

        public DeviceConverter(IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType> deviceTypeConverter)
        {
            this.DeviceTypeConverter = deviceTypeConverter ?? throw new ArgumentNullException(nameof(deviceTypeConverter));
        }

        IDevice IConverter<IStreamingDeviceDataModel, IDevice>.Convert(IStreamingDeviceDataModel source)
        {
            return Convert(source);
        }

        protected virtual IDevice Convert(IStreamingDeviceDataModel source)
        {
            // A null source leaves result null, so callers get null back instead of an empty
            // device.
            IDevice result = null;
            if (source != null)
            {
                result = new DataModelBasedDevice(source, this.DeviceTypeConverter);
            }
            return result;
        }

        IStreamingDeviceDataModel IConverter<IDevice, IStreamingDeviceDataModel>.Convert(IDevice source)
        {
            return Convert(source);
        }

        protected virtual IStreamingDeviceDataModel Convert(IDevice source)
        {
            // No null check here; the device is passed straight to ConvertDecorating.
            return source.ConvertDecorating<IDevice, IStreamingDeviceDataModel>();
        }
    }
}
