/*
 * Wraps an item title string; only null is rejected, so an empty title passes.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;

	public class ItemTitle
	{
		internal ItemTitle(string value)
		{
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public string Value { get; }
	}
}
