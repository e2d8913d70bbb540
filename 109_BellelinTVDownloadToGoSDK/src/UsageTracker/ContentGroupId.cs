/*
 * Id subtype with an internal constructor, so only the SDK creates these ids.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class ContentGroupId : Id
	{
		internal ContentGroupId(string value)
			: base(value)
		{
		}
	}
}
