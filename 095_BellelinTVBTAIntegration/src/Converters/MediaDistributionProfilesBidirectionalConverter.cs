/*
 * Translates a set of DRM profiles to distribution profiles grouped under "iptv" and "ott", and
 * back again. Going forward, each IPTV entry adds an SD media profile to the iptv group. Every
 * other profile adds the media id found by reverse lookup in the shared map to the ott group, and
 * a group with no entries is left out. Going back, each media profile is mapped according to its
 * group. Unknown groups and unmapped ids are dropped, and duplicates are removed.
 */
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.VODCatalog.API;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
   public class MediaDistributionProfilesBidirectionalConverter : BaseBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>>
   {
      protected override T_TOP_MediaDistributionProfilesList2 Convert(IEnumerable<DRMProfile> source)
      {
         // Null input and empty input both give null, not an empty list.
         if (source?.Any() is null or false)
            return null;

         T_TOP_MediaDistributionProfilesList2 converted = new T_TOP_MediaDistributionProfilesList2();

         T_TOP_MediaTypeProfilesList iptvMediaProfiles = new T_TOP_MediaTypeProfilesList();
         T_TOP_MediaTypeProfilesList ottMediaProfiles = new T_TOP_MediaTypeProfilesList();

         foreach (DRMProfile drm in source)
         {
            if (drm == DRMProfile.IPTV)
            {
               iptvMediaProfiles.Add(new T_TOP_MediaTypeProfile()
               {
                  ExternalId = MTPExternalId.SD
               });
            }
            else
            {
               // The map's values are all distinct, so at most one key matches. When none matches,
               // the null check on the default pair's Key keeps the profile out of the ott group.
               MTPExternalId mediaProfileExternalId = _MapMTPExternalIdToDRMProfile.FirstOrDefault(x => x.Value == drm).Key;

               if (mediaProfileExternalId != null)
               {
                  ottMediaProfiles.Add(new T_TOP_MediaTypeProfile()
                  {
                     ExternalId = mediaProfileExternalId
                  });
               }
            }
         }

         // For example, {IPTV, Android} gives two groups, iptv holding SD and ott holding Android,
         // while {Android} gives only the ott group.
         if (iptvMediaProfiles.Any())
         {
            converted.Add(new T_TOP_MediaDistributionProfile2()
            {
               ExternalId = IptvExternalId,
               MediaTypeProfiles = iptvMediaProfiles
            });
         }

         if (ottMediaProfiles.Any())
         {
            converted.Add(new T_TOP_MediaDistributionProfile2()
            {
               ExternalId = OttExternalId,
               MediaTypeProfiles = ottMediaProfiles
            });
         }

         return converted;
      }

      protected override IEnumerable<DRMProfile> Convert(T_TOP_MediaDistributionProfilesList2 source)
      {
         if (source == null)
            return null;

         // Distinct collapses repeats, so an iptv group holding two media profiles yields IPTV
         // once.
         return source.Where(distributionProfile => distributionProfile.MediaTypeProfiles != null)
                      .SelectMany(distributionProfile => distributionProfile.MediaTypeProfiles.Select(mediaProfile => ConvertMediaProfile(distributionProfile, mediaProfile)).Where(item => item != null))
                      .Distinct()
                      .ToList();
      }

      private DRMProfile ConvertMediaProfile(T_TOP_MediaDistributionProfile2 distributionProfile, T_TOP_MediaTypeProfile mediaProfile)
      {
         // The group id is lowercased before matching, so "IPTV" and "Ott" match as well; any
         // other group id gives null.
         switch(distributionProfile.ExternalId.ToLowerInvariant())
         {
            case IptvExternalId:
               return ConvertIPTVMediaProfile(mediaProfile);
            case OttExternalId:
               return ConvertOTTMediaProfile(mediaProfile);

            default: return null;
         }
      }

      private DRMProfile ConvertIPTVMediaProfile(T_TOP_MediaTypeProfile mediaProfile)
      {
         if (mediaProfile.ExternalId == null)
            return null;

         // No mapping between media profile and standard of distribution profiles for IPTV.
         return DRMProfile.IPTV;
      }

      private DRMProfile ConvertOTTMediaProfile(T_TOP_MediaTypeProfile mediaProfile)
      {
         if (mediaProfile.ExternalId == null)
            return null;

         // On a miss, TryGetValue leaves result null, and the caller's filter then removes it.
         _MapMTPExternalIdToDRMProfile.TryGetValue(mediaProfile.ExternalId, out DRMProfile result);

         return result;
      }

      /// <summary>
      /// The map serves both directions, by value search going forward and by key lookup going
      /// back, so a new pair takes effect both ways.
      /// </summary>
      private Dictionary<MTPExternalId, DRMProfile> _MapMTPExternalIdToDRMProfile = new Dictionary<MTPExternalId, DRMProfile>()
      {
         { MTPExternalId.Android, DRMProfile.Android },
         { MTPExternalId.Ios, DRMProfile.iOS },
         { MTPExternalId.Dash, DRMProfile.Dash },
         { MTPExternalId.DashWideVine, DRMProfile.DashWideVine },
         { MTPExternalId.AndroidWideVine, DRMProfile.AndroidWideVine },
         { MTPExternalId.Pc, DRMProfile.PC },
         { MTPExternalId.TvOSHD, DRMProfile.TvOSHD },
         { MTPExternalId.TvOSSD, DRMProfile.TvOSSD },
         { MTPExternalId.HlsFP, DRMProfile.HlsFP },
      };

      /// <summary>
      /// Both are lowercase because incoming ids are lowercased before comparison.
      /// </summary>
      private const string IptvExternalId = "iptv";
      private const string OttExternalId = "ott";
   }
}
