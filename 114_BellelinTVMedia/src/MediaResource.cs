using System;

namespace Bellelin.TV.Media
{
/// <summary>
/// Provides information about a media resource
/// \ingroup mediadata
/// </summary>
public class MediaResource
{
    public MediaResource(Uri mediaUrl, Uri licenseAcquisitionUrl)
    {
        // Only the media URL is required; a null license URL means none is given.
        MediaUrl = mediaUrl ?? throw new ArgumentNullException(nameof(mediaUrl));
        LicenseAcquisitionUrl = licenseAcquisitionUrl;
    }

    public Uri MediaUrl { get; }

    public Uri LicenseAcquisitionUrl { get; }
}
}
