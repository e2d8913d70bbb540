/*
 * Builds the detail model for an extended VOD variant synchronously, with the same HD, OTT and
 * lock rules as the list converter, and also takes the description, license end date and
 * background image. Accessibility flags come from the variant itself through its disability
 * support interface and are ANDed with the remote config switch.
 */
using System;
using System.Linq;
using Firebase.RemoteConfig;
using Bellelin.Core.Conversion;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Extensions;
using DrabeTec.Host.Common.Models.Vod;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Application.Services.VODCatalog;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.API.VODCatalog;

namespace DrabeTec.Droid.Converters.Vod
{
    public class IVODVariantExtendedToUiVodMovieDetailsConverter : IConverter<IVODVariantExtended, VodMovieDetails>
    {
        private const string HdPrefix = "HD-";

        VodMovieDetails IConverter<IVODVariantExtended, VodMovieDetails>.Convert(IVODVariantExtended source) => Convert(source);

        /// <summary>
        /// source must be non-null: its members are read without a null check, so null input
        /// throws.
        /// </summary>
        public virtual VodMovieDetails Convert(IVODVariantExtended source)
        {
            bool hasHd = source.VideoProfiles.Any(videoProfile => videoProfile.Quality == VideoResolutionStandard.HD
                                                                  || videoProfile.Quality == VideoResolutionStandard.UHD_4K
                                                                  || videoProfile.Quality == VideoResolutionStandard.UHD_8K);
            bool playableOtt = false;

            if (source.DecoratedObject is IVODVariantRetailInformation retaiInformation)
            {
                playableOtt = retaiInformation.State == VODVariantRetailState.Subscribed;

                if (playableOtt)
                {
                    // Subscribed variants stay playable unless a DRM list exists without
                    // DashWideVine; a null list keeps them playable.
                    playableOtt = !(source.DRMProfiles?.Contains(DRMProfile.DashWideVine) == false);
                }
            }

            // Assigning the variant to the interface type makes the flags read its own disability
            // data instead of the decorated object's.
            Bellelin.TV.DrabeTec.ViewModels.API.IDisabilitySupport disabilitySupport = source;
            var humanAudioDescriptionEnabled = FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled();
            // Strips every "HD-" from the title; a null title stays null.
            var title = source.Title?.Replace(HdPrefix, string.Empty);
            
            // Description falls back to Synopsis when Plot is null, empty or whitespace;
            // AvailableUntil converts the license period end to a Java date; the thumbnail is the
            // first background image, or null when there is none.
            var vodDetail = new VodMovieDetails
            {
                AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(source.ParentalRating),
                AvailableUntil = source.LicensePeriod.End.ToJavaDate(),
                Description = string.IsNullOrWhiteSpace(source.Plot) ? source.Synopsis : source.Plot,
                DescriptionLocked = !(source.ContainedItem.ShowSynopsis ?? true),
                DurationMs = (long)(source.Duration?.TotalMilliseconds ?? 0),
                Genre = source.Genre,
                Hd = hasHd,
                Id = source.Id.Id,
                ImageLocked = !(source.ContainedItem.ShowImages ?? true),
                StreamLocked = !(source.ContainedItem.ShowStream ?? true),
                ThumbnailUrl = source.BackgroundImages?.FirstOrDefault()?.Url.AbsoluteUri,
                Title = title,
                TitleLocked = !(source.ContainedItem.ShowTitle ?? true),
                Year = source.ReleaseDate?.Year ?? 0,
                PlayableOtt = playableOtt,
                HasSupportForHearingImpaired = (disabilitySupport?.HasSupportForHearingImpaired ?? false) && humanAudioDescriptionEnabled,
                HasSupportForVisuallyImpaired = (disabilitySupport?.HasSupportForVisuallyImpaired ?? false) && humanAudioDescriptionEnabled,
                AvailableAudioLanguages = source.DescriptiveListOfAudioLanguages,
                AvailableSubtitleLanguages = source.DescriptiveListOfSubtitleLanguages
            };

            return vodDetail;
        }
    }
}
