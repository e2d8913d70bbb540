/*
 * Wraps a device name string; only null is rejected, so an empty string passes.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;

	public class DeviceName
	{
		internal DeviceName(string value)
		{
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public string Value { get; }
	}
}
