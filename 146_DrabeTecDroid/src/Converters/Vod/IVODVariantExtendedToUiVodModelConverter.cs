/*
 * Asynchronously builds a VodEpisode UI model from an extended VOD variant and can await the
 * persisted last viewed position. The checks for a persisted position, disability support and
 * retail information all look at the decorated object. Building the model is wrapped so that any
 * exception inside it is reported and yields null. Both interface entry points request lazy-loaded
 * properties.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using VODVariantRetailState = Bellelin.TV.Application.Services.VODCatalog.VODVariantRetailState;
using DRMProfile = Bellelin.TV.VODCatalog.API.DRMProfile;

namespace DrabeTec.Droid.Converters.Vod
{
    public class
        IVODVariantExtendedToUiVodEpisodeConverter : ILazyLoadingAwareConverter<IVODVariantExtended, Task<VodEpisode>>
    {
        /// <summary>
        /// Receives exceptions raised while the episode model is built.
        /// </summary>
        private readonly IExceptionReportingService _ExceptionReportingService;

        /// <summary>
        /// Rejecting null here lets the catch block below call the service without a check.
        /// </summary>
        public IVODVariantExtendedToUiVodEpisodeConverter(IExceptionReportingService exceptionReportingService) =>
            _ExceptionReportingService = exceptionReportingService ??
                                         throw new ArgumentNullException(nameof(exceptionReportingService));

        /// <summary>
        /// Returns null for null input. The HD check and the awaited position run before the try,
        /// so failures there fault the task instead of being reported.
        /// </summary>
        public async Task<VodEpisode> Convert(IVODVariantExtended variant, bool withLazyLoadedProperties)
        {
            if (variant is null)
                return null;

            var hasHD = variant.VideoProfiles.Any(videoProfile =>
                videoProfile.Quality == VideoResolutionStandard.HD ||
                videoProfile.Quality == VideoResolutionStandard.UHD_4K ||
                videoProfile.Quality == VideoResolutionStandard.UHD_8K);

            var contained = variant.DecoratedObject;

            // This holds a TimeSpan despite its name and is converted to milliseconds only in the
            // model.
            var lastViewedPositionMs = TimeSpan.Zero;

            if (withLazyLoadedProperties)
            {
                // Only a persisted group can supply a position; any other object, or a null
                // result, leaves zero. ConfigureAwait(false) lets the rest of the method continue
                // off the caller's context.
                if (contained is PersistentLastViewedPositionVODVariantGroup persisted)
                {
                    lastViewedPositionMs =
                        await persisted.GetLastViewedPosition().ConfigureAwait(false) ?? TimeSpan.Zero;
                }
            }

            var hasSupportForHearingImpaired = false;
            var hasSupportForVisuallyImpaired = false;

            var multiAudioAndSubtitleFeatureEnabled =
                FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled();

            // Both flags stay false unless the feature is on and the decorated object reports
            // disability support.
            if (contained is IDisabilitySupport disabilityInfoSupportAndEnabled && multiAudioAndSubtitleFeatureEnabled)
            {
                hasSupportForHearingImpaired = disabilityInfoSupportAndEnabled.HasSupportForHearingImpaired;
                hasSupportForVisuallyImpaired = disabilityInfoSupportAndEnabled.HasSupportForVisuallyImpaired;
            }
            
            try
            {
                var subscribed = false;
                // A subscribed state is cleared when the DRM list lacks DashWideVine; a null list
                // keeps it.
                if (contained is IVODVariantRetailInformation retail)
                {
                    subscribed = retail.State == VODVariantRetailState.Subscribed;
                    if (subscribed && variant.DRMProfiles?.Contains(DRMProfile.DashWideVine) == false)
                        subscribed = false;
                }
                
                // A null ContainedItem throws a NullReferenceException on the first lock flag,
                // which the catch below turns into a null result.
                var metadataVisibility = variant.ContainedItem;
                
                // SeasonNumber.Value and EpisodeNumber.Value throw when absent, so an episode
                // missing either number is reported and returned as null. A null visibility flag
                // leaves the matching lock false.
                return new VodEpisode
                {
                    Id = variant.Id.Id,
                    SeasonNumber = variant.SeasonNumber.Value,
                    EpisodeNumber = variant.EpisodeNumber.Value,
                    AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(variant.ParentalRating, null),
                    DurationMs = (long)(variant.Duration?.TotalMilliseconds ?? 0),
                    Genre = variant.Genre,
                    Hd = hasHD,
                    ImageLocked = !metadataVisibility.ShowImages ?? false,
                    ThumbnailUrl = variant.BackgroundImages?.FirstOrDefault()?.Url.AbsoluteUri,
                    Title = variant.GroupTitle,
                    SeriesTitle = variant.SeriesTitle,
                    TitleLocked = !metadataVisibility.ShowTitle ?? false,
                    Year = variant.ReleaseDate?.Year ?? 0,
                    StreamLocked = !metadataVisibility.ShowStream ?? false,
                    LastViewedPositionMs = (long)lastViewedPositionMs.TotalMilliseconds,
                    PlayableOtt = subscribed,
                    HasSupportForHearingImpaired = hasSupportForHearingImpaired,
                    HasSupportForVisuallyImpaired = hasSupportForVisuallyImpaired,
                    AvailableAudioLanguages = variant.DescriptiveListOfAudioLanguages,
                    AvailableSubtitleLanguages = variant.DescriptiveListOfSubtitleLanguages
                };
            }
            catch (Exception e)
            {
                // The exception is logged with this class and method name and an Android origin.
                _ExceptionReportingService.LogException(e, nameof(IVODVariantExtendedToUiVodEpisodeConverter), nameof(Convert), ReportingOrigin.Android);
                // Callers get null rather than an exception and must handle a missing episode.
                return null;
            }
        }

        /// <summary>
        /// The caller's flag is not passed on; true is always forwarded, so the persisted position
        /// is awaited.
        /// </summary>
        Task<VodEpisode> ILazyLoadingAwareConverter<IVODVariantExtended, Task<VodEpisode>>.Convert(
            IVODVariantExtended source, bool withLazyLoadedProperties) =>
            Convert(source, true);

        /// <summary>
        /// The plain converter interface also converts with lazy-loaded properties.
        /// </summary>
        Task<VodEpisode> Bellelin.Core.Conversion.IConverter<IVODVariantExtended, Task<VodEpisode>>.Convert(
            IVODVariantExtended source) =>
            Convert(source, true);
    }
}
