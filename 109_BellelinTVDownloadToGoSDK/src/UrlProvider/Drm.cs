/*
 * Immutable Drm description pairing a DrmSystemId, a client id string and its DrmLicenseAcqUrl
 * entries, with none allowed to be null.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;

	public class Drm
	{
		/// <summary>
		/// Internal, so only the SDK builds these; passing DrmSystemId.Undefined throws because
		/// that value is null, while an empty URL sequence passes.
		/// </summary>
		internal Drm(DrmSystemId systemId, string clientId, IEnumerable<DrmLicenseAcqUrl> licenseAcqUrls)
		{
			SystemId = systemId ?? throw new ArgumentNullException(nameof(systemId));
			ClientId = clientId ?? throw new ArgumentNullException(nameof(clientId));
			LicenseAcqUrls = licenseAcqUrls ?? throw new ArgumentNullException(nameof(licenseAcqUrls));
		}

		public DrmSystemId SystemId { get; }

		public string ClientId { get; }

		public IEnumerable<DrmLicenseAcqUrl> LicenseAcqUrls { get; }
	}
}
