/*
 * Decides whether a movie's media assets include a trailer in an acceptable streaming profile. The
 * acceptable profiles are fetched from the injected provider on every call, and the string
 * converter resolves each asset's MTP external id to a profile type for comparison. The result is
 * true as soon as one qualifying asset with a non-blank PreviewAsset is found.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.TV.BTAIntegration.Model;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_TOP_MediaAssetsListToHasTrailerConverter : IConverter<T_TOP_MediaAssetsList, bool>
    {
        public T_TOP_MediaAssetsListToHasTrailerConverter
            (IValueProvider<IEnumerable<MediaStreamingProfileType>> mediaStreamingProfilesProvider,
            StringToMediaStreamingProfileTypeConverter stringToMediaStreamingProfileTypeConverter)
        {
            MediaStreamingProfilesProvider = mediaStreamingProfilesProvider ?? throw new System.ArgumentNullException(nameof(mediaStreamingProfilesProvider));
            StringToMediaStreamingProfileTypeConverter = stringToMediaStreamingProfileTypeConverter ?? throw new System.ArgumentNullException(nameof(stringToMediaStreamingProfileTypeConverter));
        }

        protected virtual IValueProvider<IEnumerable<MediaStreamingProfileType>> MediaStreamingProfilesProvider { get; }
        protected virtual IConverter<string, MediaStreamingProfileType> StringToMediaStreamingProfileTypeConverter { get; }

        protected virtual bool Convert(T_TOP_MediaAssetsList source)
        {
            // No assets here, or no configured profiles just below, means there is no trailer.
            if(source == null || !source.Any())
            {
                return false;
            }

            var profiles = MediaStreamingProfilesProvider.GetValue();
            if(profiles == null || !profiles.Any())
            {
                return false;
            }

            //Determine if any of the profiles contains the special value ANY
            if (profiles.Contains(MediaStreamingProfileType.ANY))
            {
                //we are searching to any MTP, as long as it is not null or empty
                foreach (var mediaAsset in source)
                {
                    // When ANY is configured, the profile check is skipped entirely: assets with
                    // previews "" and "x" give true on the second asset.
                    if (!string.IsNullOrWhiteSpace(mediaAsset.PreviewAsset))
                    {
                        return true;
                    }
                }

                return false;
            }

            foreach (var mediaAsset in source)
            {
                // An unrecognised MTP id converts to null and the asset is skipped; a recognised
                // profile must also appear in the configured list.
                var mtpType = StringToMediaStreamingProfileTypeConverter.Convert(mediaAsset.MTP.ExternalId);
                if (mtpType != null && profiles.Contains(mtpType) && !string.IsNullOrWhiteSpace(mediaAsset.PreviewAsset))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The explicit interface member forwards to the protected virtual Convert, so a subclass
        /// that overrides Convert changes the rule for interface callers too.
        /// </summary>
        bool IConverter<T_TOP_MediaAssetsList, bool>.Convert(T_TOP_MediaAssetsList source)
        {
            return Convert(source);
        }
    }
}
