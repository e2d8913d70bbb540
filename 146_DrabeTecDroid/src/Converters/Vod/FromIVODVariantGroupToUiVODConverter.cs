/*
 * Builds an ExtendedVod UI model from a VOD variant group and fills absent values with defaults:
 * zero durations and positions, -1 for season and episode numbers, and false for flags. Optional
 * capabilities are found by type tests on the source. Retail information decides playability,
 * disability support gives the accessibility flags behind a remote-config switch, and a persisted
 * group supplies the last viewed position. Null input gives null.
 */
using System;
using System.Linq;
using Firebase.RemoteConfig;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;

namespace DrabeTec.Droid.Converters.Vod
{
    public class FromIVODVariantGroupToUiVODConverter : BaseConverter<IVODVariantGroup, ExtendedVod>
    {
        protected override ExtendedVod Convert(IVODVariantGroup source)
        {
            if (source is null)
                return null;

            // Playability starts false and is only set from retail state when the group carries
            // retail information.
            var subscribed = false;
            if (source is IVODVariantRetailInformation retail)
            {
                subscribed = retail.State == VODVariantRetailState.Subscribed;
                // A subscription counts only if the DRM list can include DashWideVine. A list
                // without it makes Contains false and clears the flag. A null list makes the whole
                // test null, not false, so the subscription stands.
                if (subscribed && source.DRMProfiles?.Contains(DRMProfile.DashWideVine) == false)
                    subscribed = false;
            }

            // This is null when the group lacks disability support, and both accessibility flags
            // then fall back to false.
            var disabilityInfoSupported = source as IDisabilitySupport;
            
            // The switch is read once per conversion; when it is off, both accessibility flags are
            // false whatever the source reports.
            var multiAudioAndSubtitleFeatureEnabled =
                FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled();
            
            // Duration is truncated by the long cast, so 1500.7 ms becomes 1500. The poster is the
            // first one listed. The title comes from GroupTitle. The last viewed position is 0
            // unless the source is a persisted group holding a position.
            return new ExtendedVod(source)
            {
                Id = source.Id?.Id,
                AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(source.ParentalRating, null),
                DurationMs = (long)(source.Duration?.TotalMilliseconds ?? 0),
                Genre = source.Genre,
                EpisodeNumber = source.EpisodeNumber.GetValueOrDefault(-1),
                HasTrailer = Java.Lang.Boolean.ValueOf(source.HasTrailer.GetValueOrDefault()),
                SeriesId = source.SeriesId,
                NewRelease = Java.Lang.Boolean.ValueOf(source.IsNewRelease.GetValueOrDefault()),
                Plot = source.Plot,
                PosterUrl = source.Posters?.FirstOrDefault()?.Url.ToString(),
                ReleaseDate = source.ReleaseDate?.ToJavaDate(),
                SeasonNumber = source.SeasonNumber.GetValueOrDefault(-1),
                SeriesTitle = source.SeriesTitle,
                Synopsis = source.Synopsis,
                Title = source.GroupTitle,
                LastViewedPositionMs =
                    (long)((source is PersistentLastViewedPositionVODVariantGroup vod
                        ? vod.LastViewedPosition?.TotalMilliseconds
                        : null) ?? 0),
                PlayableOtt = subscribed,
                HasSupportForHearingImpaired = (disabilityInfoSupported?.HasSupportForHearingImpaired ?? false) && multiAudioAndSubtitleFeatureEnabled,
                HasSupportForVisuallyImpaired = (disabilityInfoSupported?.HasSupportForVisuallyImpaired ?? false) && multiAudioAndSubtitleFeatureEnabled,
                AvailableAudioLanguages = source.DescriptiveListOfAudioLanguages,
                AvailableSubtitleLanguages = source.DescriptiveListOfSubtitleLanguages
            };
        }
    }
}
