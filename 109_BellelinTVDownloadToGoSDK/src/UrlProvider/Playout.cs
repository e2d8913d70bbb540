/*
 * Names the playing device, which is required, plus an optional Geolocation that stays null when
 * omitted.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;

	public class Playout
	{
		public Playout(DeviceId deviceId, Geolocation geolocation = null)
		{
			DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
			Geolocation = geolocation;
		}

		public DeviceId DeviceId { get; }

		public Geolocation Geolocation { get; }
	}
}
