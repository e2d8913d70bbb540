using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Container;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// A class which represents a <see cref="DomainModel.IDevice"/> which is backed by a <see cref="IStreamingDeviceDataModel"/> object.
    /// </summary>
    public class DataModelBasedDevice : BaseDomainModel, IDevice, IContainer<IStreamingDeviceDataModel>
    {
        /// <summary>
        /// Converts the data-model device type to the domain enum on every DeviceType read.
        /// </summary>
        protected readonly IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType> DeviceTypeDataToDomainConverter;

        protected readonly IStreamingDeviceDataModel DataModelDevice;

        /// <summary>
        /// Creates a new instance of the <see cref="DataModelBasedDevice"/> class.
        /// </summary>
        /// <param name="dataModelDevice">The object used by the <see cref="DataModelBasedDevice"/> which provides the logic.</param>
        /// <param name="deviceTypeConverter"></param>
        public DataModelBasedDevice(IStreamingDeviceDataModel dataModelDevice, IConverter<DataModel.EnumTypes.DeviceType, DomainModel.EnumTypes.DeviceType> deviceTypeConverter)
        {
            DataModelDevice = dataModelDevice ?? throw new ArgumentNullException(nameof(dataModelDevice));
            DeviceTypeDataToDomainConverter = deviceTypeConverter ?? throw new ArgumentNullException(nameof(deviceTypeConverter));
        }

        /// <summary>
        /// Gets or sets the name of the <see cref="IDevice"/>.
        /// </summary>
        public virtual string Name
        {
            get => DataModelDevice.Name;
            set
            {
                // Writes through to the data model and raises PropertyChanged only when the name
                // actually changes.
                if (DataModelDevice.Name != value)
                {
                    DataModelDevice.Name = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets the type of the <see cref="IDevice"/>
        /// </summary>
        public EnumTypes.DeviceType DeviceType => DeviceTypeDataToDomainConverter.Convert(DataModelDevice.DeviceType);

        #region Implementation of IContainer<out IStreamingDevice>

        IStreamingDeviceDataModel IContainer<IStreamingDeviceDataModel>.ContainedItem => DataModelDevice;

        #endregion

        /// <summary>
        /// Two devices are equal when they wrap equal data models, regardless of the converter each
        /// holds.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is DataModelBasedDevice device)
            {
                return DataModelDevice.Equals(device.DataModelDevice);
            }
            return false;
        }

        /// <summary>
        /// Hash follows the wrapped data model so it stays consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return DataModelDevice.GetHashCode();
        }
    }
}
