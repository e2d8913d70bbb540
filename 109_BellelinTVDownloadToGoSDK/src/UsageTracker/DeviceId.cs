/*
 * Id subtype with a public constructor, so callers can build device ids themselves.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class DeviceId : Id
	{
		public DeviceId(string value)
			: base(value)
		{
		}
	}
}
