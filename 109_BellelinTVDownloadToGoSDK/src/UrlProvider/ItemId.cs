/*
 * Id subtype with a public constructor, so callers can name items in requests.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class ItemId : Id
	{
		public ItemId(string value)
			: base(value)
		{
		}
	}
}
