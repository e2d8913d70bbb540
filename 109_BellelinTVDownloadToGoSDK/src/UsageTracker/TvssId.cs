/*
 * Id subtype with an internal constructor, so only the SDK creates these ids.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class TvssId : Id
	{
		internal TvssId(string value)
			: base(value)
		{
		}
	}
}
