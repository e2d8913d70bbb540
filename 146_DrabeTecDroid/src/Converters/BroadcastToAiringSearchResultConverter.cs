/*
 * Converts a broadcast, paired with a reference time, into a search-result row for the UI.
 * Schedule dates and the "airing now" flag come from the broadcast's time frame. Images, titles,
 * ratings and series data come from its program and station, and either of those may be null, in
 * which case the defaults set at the top of the method are kept. The two accessibility flags are
 * only reported when a remote-config switch, read once per call, is on.
 */
using System;
using System.Linq;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Extensions;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.TV.DrabeTec.ViewModels.API;
using DrabeTec.Droid.Adapters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using Uri = Android.Net.Uri;
using RecordingStatus = Bellelin.TV.DrabeTec.ViewModels.API.RecordingStatus;

namespace DrabeTec.Droid.Converters
{
    public class BroadcastToAiringSearchResultConverter : BaseConverter<Tuple<IBroadcast, DateTime>, AiringSearchResult>
    {
        /// <summary>
        /// The constructor is private, so this shared instance is the only way to get the
        /// converter; it has no instance fields.
        /// </summary>
        public static readonly BroadcastToAiringSearchResultConverter Instance = new BroadcastToAiringSearchResultConverter();

        private BroadcastToAiringSearchResultConverter()
        {
        }

        protected override AiringSearchResult Convert(Tuple<IBroadcast, DateTime> source)
        {
            // A null tuple or a tuple holding a null broadcast both yield null instead of
            // throwing.
            var broadcast = source?.Item1;
            if (broadcast == null)
                return null;

            // Item2 is the moment that "airing now" is judged against.
            var requestedTime = source.Item2;

            var program = broadcast.Program;
            var station = broadcast.Station;

            Java.Util.Date scheduledBroadcastTimeFrameStart = null;
            Java.Util.Date scheduledBroadcastTimeFrameEnd = null;
            var airingNow = false;

            ProgramMetaVisibility programMetaVisibility = null;

            var recordingStatus = broadcast.RecordingStatus;

            Uri streamImageUri = null;
            Uri stationImageUri = null;

            // The type pattern also filters out a null frame; with no frame both dates stay null
            // and airingNow stays false.
            if (broadcast.ScheduledBroadcastTimeFrame is IRange<DateTime> frame)
            {
                scheduledBroadcastTimeFrameStart = frame.Start.ToJavaDate();
                scheduledBroadcastTimeFrameEnd = frame.End.ToJavaDate();
                // Both comparisons are strict. With a frame of 20:00–21:00, a requested time of
                // 20:30 gives true, while exactly 20:00 or exactly 21:00 gives false.
                airingNow = frame.Start < requestedTime && frame.End > requestedTime;
            }

            if (program != null)
            {
                // Only the first regular poster is used. A null list, an empty list or a null URL
                // all leave streamImageUri null.
                var programImageUrl = program.RegularPosters?.FirstOrDefault()?.ImageUrl;

                if (programImageUrl != null) streamImageUri = Uri.Parse(programImageUrl.ToString());

                var parentalControlVisibility = program.ParentalControlVisibility;
                // Visibility is only set when the program supplies parental-control data;
                // otherwise null is passed on.
                if (parentalControlVisibility != null) programMetaVisibility = new DomainProgramMetaVisibilityToUIProgramMetaVisibilityAdapter(parentalControlVisibility, false);
            }

            if (station != null)
            {
                var stationImageUrl = station.LogoImageSources?.FirstOrDefault()?.ImageUrl;

                if (stationImageUrl != null) stationImageUri = Uri.Parse(stationImageUrl.ToString());
            }

            // The as-cast yields null when the program is null or does not implement
            // IDisabilitySupport, which makes both accessibility flags below false.
            var disabilitySupport = program as IDisabilitySupport;
            var isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled();

            // The arguments are positional, so their order must match the AiringSearchResult
            // constructor. Nullable flags are compared with == true so that null counts as false.
            // The planned-series flag needs both a planned recording and a series program. Season
            // and episode default to 0 here. The non-short-circuit & evaluates both sides, and the
            // result is true only when the program supports the feature and the remote switch is
            // on.
            return new AiringSearchResult(broadcast.Id, scheduledBroadcastTimeFrameStart, scheduledBroadcastTimeFrameEnd, airingNow,
                                          broadcast.IsPlayable == true, broadcast.IsEntitledToReplayOnOTT == true,
                                          recordingStatus == RecordingStatus.IsPlanned, recordingStatus == RecordingStatus.IsPlanned && program != null && program.IsPartOfSeries,
                                          recordingStatus == RecordingStatus.IsRecorded, stationImageUri, streamImageUri, program?.Title,
                                          AdvisedMinimumAgeMapper.Map(program?.Rating, null),
                                          programMetaVisibility, program?.IsPartOfSeries == true, program?.SeasonNumber ?? 0, program?.EpisodeNumber ?? 0, station?.Name,

                                          disabilitySupport?.HasSupportForHearingImpaired == true & isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled,
                                          disabilitySupport?.HasSupportForVisuallyImpaired == true & isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled);
        }
    }
}
