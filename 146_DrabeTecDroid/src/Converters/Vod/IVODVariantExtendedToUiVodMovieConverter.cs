/*
 * Maps an extended VOD variant to a UI movie model, awaiting the last viewed position only when
 * lazy-loaded properties are requested and the wrapped object can persist it. Flags for HD, OTT
 * playability and accessibility are derived from the variant and its decorated object, the
 * accessibility ones also gated by a remote config switch, and lock flags come from the contained
 * item's show settings. Both interface entry points call the protected Convert with lazy loading
 * set to true.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Host.Common.Models.Vod;

namespace DrabeTec.Droid.Converters.Vod
{
    public class IVODVariantExtendedToUiVodMovieConverter : ILazyLoadingAwareConverter<IVODVariantExtended, Task<VodMovie>>
    {
        private const string HdPrefix = "HD-";

        protected virtual async Task<VodMovie> Convert(IVODVariantExtended variant, bool withLazyLoadedProperties)
        {
            if (variant == null)
            {
                return null;
            }

            // Any HD, 4K or 8K profile marks the movie HD; VideoProfiles must not be null, since
            // Enumerable.Any throws on null.
            bool hasHD = variant.VideoProfiles.Any(videoProfile => videoProfile.Quality == VideoResolutionStandard.HD
                                                                   || videoProfile.Quality == VideoResolutionStandard.UHD_4K
                                                                   || videoProfile.Quality == VideoResolutionStandard.UHD_8K);

            var decoratedObject = variant.DecoratedObject;

            TimeSpan lastViewedPosition = TimeSpan.Zero;
            // The position stays zero unless lazy properties are wanted and the decorated object
            // tracks positions; a null stored position also becomes zero.
            if (withLazyLoadedProperties && decoratedObject is PersistentLastViewedPositionVODVariantGroup persistentVodVariant)
            {
                var position = await persistentVodVariant.GetLastViewedPosition()
                                                         .ConfigureAwait(false);

                lastViewedPosition = position ?? TimeSpan.Zero;
            }

            bool playableOtt = false;
            if (decoratedObject is IVODVariantRetailInformation retaiInformation)
            {
                playableOtt = retaiInformation.State == VODVariantRetailState.Subscribed;

                if (playableOtt)
                {
                    // Only a non-null DRM list lacking DashWideVine clears the flag: a null list
                    // gives true, [DashWideVine] gives true, and [other] gives false.
                    playableOtt = !(variant.DRMProfiles?.Contains(DRMProfile.DashWideVine) == false);
                }
            }

            // Removes every "HD-" occurrence, so "HD-Alien" becomes "Alien"; a null title stays
            // null.
            var title = variant.Title?.Replace(HdPrefix, string.Empty);

            bool hasHearingImpairedSupport = false;
            bool hasVisuallyImpairedSupport = false;

            bool humanAudioDescriptionEnabled = FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled();
            // The accessibility flags stay false unless the remote config switch is on and the
            // decorated object reports support; unknown (null) support counts as false.
            if (decoratedObject is IDisabilitySupport disabilitySupport && humanAudioDescriptionEnabled)
            {
                hasHearingImpairedSupport = disabilitySupport.HasSupportForHearingImpaired ?? false;
                hasVisuallyImpairedSupport = disabilitySupport.HasSupportForVisuallyImpaired ?? false;
            }

            // Lock flags invert the show settings, with null meaning shown, so ShowImages null or
            // true gives ImageLocked false; a missing duration or release date becomes 0.
            var cat = new VodMovie
            {
                Id = variant.Id.Id,
                AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(variant.ParentalRating),
                DurationMs = (long)(variant.Duration?.TotalMilliseconds ?? 0),
                Genre = variant.Genre,
                Hd = hasHD,
                ImageLocked = !(variant.ContainedItem.ShowImages ?? true),
                ThumbnailUrl = variant.Posters?.FirstOrDefault()?.Url.AbsoluteUri,
                Title = title,
                TitleLocked = !(variant.ContainedItem.ShowTitle ?? true),
                Year = variant.ReleaseDate?.Year ?? 0,
                StreamLocked = !(variant.ContainedItem.ShowStream ?? true),
                LastViewedPositionMs = (long)lastViewedPosition.TotalMilliseconds,
                PlayableOtt = playableOtt,
                HasSupportForHearingImpaired = hasHearingImpairedSupport,
                HasSupportForVisuallyImpaired = hasVisuallyImpairedSupport,
                AvailableAudioLanguages = variant.DescriptiveListOfAudioLanguages,
                AvailableSubtitleLanguages = variant.DescriptiveListOfSubtitleLanguages
            };

            return cat;
        }

        Task<VodMovie> ILazyLoadingAwareConverter<IVODVariantExtended, Task<VodMovie>>.Convert(IVODVariantExtended source, bool withLazyLoadedProperties) =>
            Convert(source, true);

        Task<VodMovie> IConverter<IVODVariantExtended, Task<VodMovie>>.Convert(IVODVariantExtended source) =>
            Convert(source, true);
    }
}
