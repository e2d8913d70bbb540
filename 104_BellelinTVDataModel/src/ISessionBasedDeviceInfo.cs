/*
 * Adds session-scoped device ID, lifetime and subtype to device info.
 */
namespace Bellelin.TV.DataModel
{
	public interface ISessionBasedDeviceInfo : IDeviceInfo
	{
		string SessionDeviceIdLifitime { get; }
		string DeviceSubType { get; }
		string SessionDeviceId { get; }
	}
}
