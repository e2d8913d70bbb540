/*
 * Id subtype with a public constructor, so SDK callers can build device ids themselves.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class DeviceId : Id
	{
		public DeviceId(string value)
			: base(value)
		{
		}
	}
}
