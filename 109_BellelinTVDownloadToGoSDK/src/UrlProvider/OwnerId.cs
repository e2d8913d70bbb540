/*
 * Id subtype with a public constructor, so callers can name owners in requests.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class OwnerId : Id
	{
		public OwnerId(string value)
			: base(value)
		{
		}
	}
}
