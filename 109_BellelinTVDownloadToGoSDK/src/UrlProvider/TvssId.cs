/*
 * Id subtype with an internal constructor, so only the SDK creates these ids.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class TvssId : Id
	{
		internal TvssId(string value)
			: base(value)
		{
		}
	}
}
