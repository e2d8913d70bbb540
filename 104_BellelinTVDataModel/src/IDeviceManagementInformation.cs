/*
 * Exposes the maximum number of streaming devices allowed per account.
 */
namespace Bellelin.TV.DataModel
{
	public interface IDeviceManagementInformation
	{
		int MaximumNumberOfStreamingDevicesAllowed { get; }
	}
}
