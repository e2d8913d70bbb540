/*
 * Id subtype with an internal constructor, so only the SDK builds item ids here.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class ItemId : Id
	{
		internal ItemId(string value)
			: base(value)
		{
		}
	}
}
