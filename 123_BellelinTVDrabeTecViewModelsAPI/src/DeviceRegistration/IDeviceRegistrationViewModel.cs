using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.DeviceRegistration
{
	/// <summary>
	/// The ViewModel for maintaining the active devices of a user account.
	/// </summary>
	public interface IDeviceRegistrationViewModel : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The current device. (i.e. the one this code is running on).
		/// </summary>
		IDevice CurrentDevice { get; }

		/// <summary>
		/// A collection of currently registered devices, excluding the <see cref="CurrentDevice" />.
		/// </summary>
		IEnumerable<IDevice> RegisteredDevices { get; }

		/// <summary>
		/// Method for loading the data.
		/// </summary>
		/// <param name="cancellationToken">The cancelation token.</param>
		/// <returns></returns>
		Task LoadData(CancellationToken? cancellationToken = null);

		/// <summary>
		/// Method for removing a registered device.
		/// </summary>
		/// <param name="device">The device to remove.</param>
		/// <param name="cancellationToken">The cancelation token.</param>
		/// <returns></returns>
		Task RemoveRegisteredDevice(IDevice device, CancellationToken? cancellationToken = null);
	}
}
