/*
 * Pairs a Longitude and a Latitude, both required; each wrapper range-checks its own value on
 * construction, so a built Geolocation holds only accepted coordinates.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;

	public class Geolocation
	{
		public Geolocation(Longitude longitude, Latitude latitude)
		{
			Longitude = longitude ?? throw new ArgumentNullException(nameof(longitude));
			Latitude = latitude ?? throw new ArgumentNullException(nameof(latitude));
		}

		public Longitude Longitude { get; }

		public Latitude Latitude { get; }
	}
}
