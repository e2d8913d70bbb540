/*
 * Id subtype with a public constructor, so callers can build owner ids.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class OwnerId : Id
	{
		public OwnerId(string value)
			: base(value)
		{
		}
	}
}
