/*
 * Wraps a device type string; only null is rejected, so an empty string passes.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;

	public class DeviceType
	{
		internal DeviceType(string value)
		{
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public string Value { get; }
	}
}
