using System.Threading.Tasks;

namespace DrabeTec.Droid.Services.Registration
{
	/// <summary>
	/// Registers the current device and fetches its name.
	/// </summary>
	public interface IDeviceRegistrationService
	{
		/// <summary>
		/// Registers the current device for the current user.
		/// </summary>
		Task RegisterCurrentDevice();

		/// <summary>
		/// Fetches the name of the current device.
		/// </summary>
		/// <returns>The current device's name</returns>
		Task<string> FetchCurrentDeviceName();
	}
}
