/*
 * Id subtype with an internal constructor, so only the SDK creates these ids.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class ReservationId : Id
	{
		internal ReservationId(string value)
			: base(value)
		{
		}
	}
}
