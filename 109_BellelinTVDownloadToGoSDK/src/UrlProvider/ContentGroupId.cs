/*
 * Id subtype with an internal constructor, so only this assembly creates content group ids.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class ContentGroupId : Id
	{
		internal ContentGroupId(string value)
			: base(value)
		{
		}
	}
}
