/*
 * Wraps a vendor name string; only null is rejected, so an empty string passes.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;

	public class VendorName
	{
		internal VendorName(string value)
		{
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public string Value { get; }
	}
}
