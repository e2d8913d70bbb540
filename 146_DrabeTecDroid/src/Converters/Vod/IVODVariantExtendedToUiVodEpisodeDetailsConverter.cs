/*
 * Builds episode details for the UI from an extended VOD variant. HD support is inferred from the
 * video profiles, and lock flags come from the contained item's visibility settings. Playability
 * comes from retail information on the decorated object plus DRM support. Accessibility flags come
 * from disability support and are gated by remote config.
 */
using System.Linq;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using DrabeTec.Host.Common.Models.Vod;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using VODVariantRetailState = Bellelin.TV.Application.Services.VODCatalog.VODVariantRetailState;
using DRMProfile = Bellelin.TV.VODCatalog.API.DRMProfile;

namespace DrabeTec.Droid.Converters.Vod
{
    public class IVODVariantExtendedToUiVodEpisodeDetailsConverter :
        IConverter<IVODVariantExtended, VodEpisodeDetails>
    {
        /// <summary>
        /// Forwards to the public virtual Convert, so an override of it also serves callers that
        /// use the interface.
        /// </summary>
        VodEpisodeDetails IConverter<IVODVariantExtended, VodEpisodeDetails>.Convert(IVODVariantExtended source) =>
            Convert(source);

        /// <summary>
        /// Unlike the episode converter, nothing here is caught: null input or a null ContainedItem
        /// throws to the caller. A missing release date gives year 0, as in the movie details.
        /// </summary>
        public virtual VodEpisodeDetails Convert(IVODVariantExtended source)
        {
            // Any HD, UHD_4K or UHD_8K profile marks the episode HD; an empty profile list gives
            // false.
            var hasHD = source.VideoProfiles.Any(videoProfile =>
                videoProfile.Quality == VideoResolutionStandard.HD ||
                videoProfile.Quality == VideoResolutionStandard.UHD_4K ||
                videoProfile.Quality == VideoResolutionStandard.UHD_8K);

            // Each lock is the negation of a visibility flag. ShowTitle false gives TitleLocked
            // true, and a null flag negates to null, which becomes false (unlocked).
            var metadataVisibility = source.ContainedItem;

            var subscribed = false;
            // Disability support is tested on the variant itself, whereas retail information below
            // is taken from DecoratedObject.
            var disabilityInfoSupportAndEnabled = source as IDisabilitySupport;
            // This applies the same subscription and DashWideVine rule as the group converter, but
            // to the decorated object's retail state.
            if (source.DecoratedObject is IVODVariantRetailInformation retail)
            {
                subscribed = retail.State == VODVariantRetailState.Subscribed;
                if (subscribed && source.DRMProfiles?.Contains(DRMProfile.DashWideVine) == false)
                    subscribed = false;
            }

            // When the remote-config switch is off, both accessibility flags are false.
            var multiAudioAndSubtitleFeatureEnabled =
                FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled();

            // Description uses Plot unless it is null or whitespace, so a Plot of "  " falls back
            // to Synopsis. Season and episode numbers default to 0 here, not -1. The thumbnail is
            // the first background image.
            return new VodEpisodeDetails
            {
                AdvisedMinimumAge =
                    AdvisedMinimumAgeMapper.Map(source.ParentalRating, null),
                AvailableUntil = source.LicensePeriod.End.ToJavaDate(),
                DurationMs = (long)(source.Duration?.TotalMilliseconds ?? 0),
                Genre = source.Genre,
                Hd = hasHD,
                Id = source.Id.Id,
                Description = string.IsNullOrWhiteSpace(source.Plot) ? source.Synopsis : source.Plot,
                DescriptionLocked = !metadataVisibility.ShowSynopsis ?? false,
                Title = source.GroupTitle,
                SeriesTitle = source.SeriesTitle,
                SeasonNumber = source.SeasonNumber ?? 0,
                EpisodeNumber = source.EpisodeNumber ?? 0,
                TitleLocked = !metadataVisibility.ShowTitle ?? false,
                Year = source.ReleaseDate?.Year ?? 0,
                ThumbnailUrl = source.BackgroundImages?.FirstOrDefault()?.Url.AbsoluteUri,
                ImageLocked = !metadataVisibility.ShowImages ?? false,
                StreamLocked = !source.ContainedItem.ShowStream ?? false,
                PlayableOtt = subscribed,
                HasSupportForHearingImpaired = (disabilityInfoSupportAndEnabled?.HasSupportForHearingImpaired ?? false) && multiAudioAndSubtitleFeatureEnabled,
                HasSupportForVisuallyImpaired = (disabilityInfoSupportAndEnabled?.HasSupportForVisuallyImpaired ?? false) && multiAudioAndSubtitleFeatureEnabled,
                AvailableAudioLanguages = source.DescriptiveListOfAudioLanguages,
                AvailableSubtitleLanguages = source.DescriptiveListOfSubtitleLanguages
            };
        }
    }
}
