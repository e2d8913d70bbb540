using System;
using System.Linq;
using System.Collections.Generic;

using Bellelin.Core.Enumeration;
using Bellelin.API.API.Model;
using Bellelin.TV.EPG.Model;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Read-only queries over catalogue models; they hold no state.
    /// </summary>
    public static class BTASemantics
	{
        /// <summary>
        /// Returns the ids of the media type profiles that support the given device type for the given service type
        /// </summary>
        public static IEnumerable<MTPExternalId> GetSupportedMtpsForDeviceTypeForGivenServiceType(T_MediaTypeProfilesList mediaTypeProfiles, DeviceTypeExternalId deviceTypeExternalId, T_MTPServiceType serviceType)
        {
            // A null profile list returns null rather than an empty list; profiles with no device
            // type ids are skipped. The result is materialized once so callers can enumerate it
            // repeatedly.
            return mediaTypeProfiles?.Where(mtp => mtp.BepDeviceTypeExternalIds?.Contains(deviceTypeExternalId) ?? false)
                                     .Where(mtp => mtp.MtpServiceType == serviceType)
                                     .Select(mtp => mtp.Id)
                                     .ToList();
        }
        /// <summary>
        /// Checks if a movie (possibly) contains media asssets and at the same time, is the movie has download supported mtps
        /// </summary>
        
        public static bool IsMovieDownloadable( T_Movie movie, IEnumerable<MTPExternalId> downloadSupportedMTPs )
        {
            
            var movieDetailLevel100 = movie?.MovieDetailLevel100;

            // Without download parameters the movie is never downloadable, whatever its assets.
            if ( movieDetailLevel100?.Download2GoParameters != null )
            {
                var mediaAssets = movieDetailLevel100.MediaAssets;
                // An empty or null profile list, or a movie with no assets, yields false; each
                // asset matches when its profile external id value equals one of the given ids.
                if ( ( downloadSupportedMTPs?.Any() ?? false ) && ( mediaAssets != null ) && mediaAssets.Any() )
                    return mediaAssets.Any( ma => downloadSupportedMTPs.Any( mtp => mtp.Value == ma.MTP.ExternalId.Value ) );
            }
            return false;
            
        }

    }
}
