namespace Bellelin.TV.DomainModel
{
	using Bellelin.Core.Conversion;
	using Bellelin.Core.Container;
	using Bellelin.DeviceManagement;
	using Bellelin.TV.DataModel;
	using System;
	using ClientMainData = Bellelin.TV.DomainModel.EnumTypes;

	/// <summary>
	/// The base class for <see cref="IDevice"/> implementations based on <see cref="IStreamingDeviceDataModel"/>.
	/// </summary>
	public class DataModelBasedDevice : BaseDomainModel, IDevice, IContainer<IStreamingDeviceDataModel>
	{
		/// <summary>
		/// A DeviceType-converter from data model enum to domain model enum
		/// </summary>
		protected readonly IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, ClientMainData.DeviceType> DeviceTypeDataToDomainConverter;

		/// <summary>
		/// An instance of the encapsulated data model
		/// </summary>
		protected readonly IStreamingDeviceDataModel DataModelDevice;

		/// <summary>
		/// Initializes a new instance of the <see cref="DataModelBasedDevice"/> type.
		/// </summary>
		public DataModelBasedDevice(
			 IStreamingDeviceDataModel dataModelDevice,
			 IConverter<Bellelin.TV.DataModel.EnumTypes.DeviceType, ClientMainData.DeviceType> deviceTypeConverter)
		{
			// Both dependencies are required. Every later member reads them without null checks.
			this.DataModelDevice = dataModelDevice ?? throw new ArgumentNullException(nameof(dataModelDevice));
			// The converter runs on every DeviceType read, so its result is never cached here.
			this.DeviceTypeDataToDomainConverter = deviceTypeConverter ?? throw new ArgumentNullException(nameof(deviceTypeConverter));
		}

		/// <summary>
		/// Gets or sets the name of the device
		/// </summary>
		public virtual string Name
		{
			// Name is stored only in the wrapped data model. This class keeps no copy of it.
			get => this.DataModelDevice.Name;
			set
			{
				// Change notification fires only when the value actually differs. Setting the same
				// name twice raises the event once.
				if (this.DataModelDevice.Name != value)
				{
					// The data model is written before notifying, so listeners already read the
					// new name.
					this.DataModelDevice.Name = value;
					this.OnPropertyChanged();
				}
			}
		}

		/// <summary>
		/// Gets the type of this device
		/// </summary>
		public ClientMainData.DeviceType DeviceType
			=> this.DeviceTypeDataToDomainConverter.Convert(this.DataModelDevice.DeviceType);

		/// <summary>
		/// Equals and GetHashCode both rely on this wrapped model. Two wrappers around equal data
		/// models compare equal.
		/// </summary>
		IStreamingDeviceDataModel IContainer<IStreamingDeviceDataModel>.ContainedItem => this.DataModelDevice;

		#region // Object overrides

		/// <summary>
		/// Determines whether the specified object is equal to this object.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>true if equal; false otherwise</returns>
		public override bool Equals(object? obj)
			=> obj is DataModelBasedDevice objAsDataModelBasedDevice && this.DataModelDevice.Equals(objAsDataModelBasedDevice.DataModelDevice);

		/// <summary>
		/// Returns the hash code for this type.
		/// </summary>
		public override int GetHashCode()
			=> this.DataModelDevice.GetHashCode();

		#endregion

	}
}
