/*
 * Wraps an int limit exactly as given, with no range check on the value.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class Limit
	{
		internal Limit(int value)
		{
			Value = value;
		}

		public int Value { get; }
	}
}
