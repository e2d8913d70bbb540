/*
 * Pairs a Uri with the Protocol it serves; both are required, so Protocol.Undefined, being null,
 * throws here.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;

	public class DrmLicenseAcqUrl
	{
		internal DrmLicenseAcqUrl(Uri url, Protocol protocol)
		{
			Url = url ?? throw new ArgumentNullException(nameof(url));
			Protocol = protocol ?? throw new ArgumentNullException(nameof(protocol));
		}

		public Uri Url { get; }

		public Protocol Protocol { get; }
	}
}
