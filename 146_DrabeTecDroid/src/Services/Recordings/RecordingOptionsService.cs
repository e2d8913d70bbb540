/*
 * Works out which recording actions to offer for a TV airing or for an existing recording. Both
 * interface overloads return an ordered list of RecordingOptions. The recording overload hands
 * recordings that have neither started nor finished to the airing logic. Otherwise both paths
 * apply the same shape of rules: one group of options for series episodes and another for
 * standalone programs. Series episodes may also get a bulk-delete option, based on a count that
 * queries the series, program and recording services in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace DrabeTec.Droid.Services.Recordings
{
    public class RecordingOptionsService : IRecordingOptionsService
    {
        protected IRecordingService RecordingService { get; }
        protected ISeriesService SeriesService { get; }
        protected IProgramService ProgramService { get; }

        public RecordingOptionsService(
            IRecordingService recordingService,
            ISeriesService seriesService,
            IProgramService programService)
        {
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            SeriesService = seriesService ?? throw new ArgumentNullException(nameof(seriesService));
            ProgramService = programService ?? throw new ArgumentNullException(nameof(programService));
        }

        /// <summary>
        /// Explicit interface implementations, so these overloads can only be called through an
        /// IRecordingOptionsService reference.
        /// </summary>
        Task<IList<RecordingOptions>> IRecordingOptionsService.GetRecordingOptions(IAiring airing)
        {
            return DetermineRecordingOptionsForAiring(airing);
        }

        Task<IList<RecordingOptions>> IRecordingOptionsService.GetRecordingOptions(IRecording recording)
        {
            return DetermineRecordingOptionsForRecording(recording);
        }

        private async Task<IList<RecordingOptions>> DetermineRecordingOptionsForAiring(IAiring airing)
        {
            if (airing == null)
            {
                throw new ArgumentNullException(nameof(airing));
            }

            var options = new List<RecordingOptions>();

            var isRecorded = false;
            var isLive = airing.IsAiringNow;
            var isNotPastAiring = airing.HasEnded == false;

            // A finished recording can only exist once the airing has ended. Only the first
            // recording returned for the airing is checked, and a failed lookup leaves isRecorded
            // false.
            if (airing.HasEnded)
            {
                var recordingResult = await RecordingService.GetRecordingsByAiringId(airing.Id).ConfigureAwait(false);

                if (recordingResult?.IsSuccessful == true)
                {
                    isRecorded = recordingResult.Result.FirstOrDefault()?.IsRecordingFinished ?? false;
                }
            }

            if (airing.Program?.IsEpisodeOfSeries == true)
            {
                if (isNotPastAiring)
                {
                    // Not scheduled gives RecordEpisode. Scheduled but not yet airing gives
                    // CancelRecordingEpisode. Scheduled and airing now gives StopRecordingEpisode.
                    options.Add(
                     airing.IsScheduledForRecording != true
                            ? (RecordingOptions)new RecordingOptions.RecordEpisode()
                            : !isLive
                                ? new RecordingOptions.CancelRecordingEpisode()
                                : new RecordingOptions.StopRecordingEpisode());
                }

                options.Add(
                    airing.IsScheduledForSeriesRecording != true
                        ? (RecordingOptions)new RecordingOptions.RecordSeries()
                        : new RecordingOptions.StopRecordingSeries());

                if (isRecorded)
                {
                    options.Add(new RecordingOptions.DeleteEpisode());
                }

                // This runs for past and future episodes alike and costs several service round
                // trips.
                var count = await GetNumberOfRecordingsForSeries(airing).ConfigureAwait(false);

                // A count of 1 is covered by DeleteEpisode, so bulk delete is offered only from 2
                // finished recordings upward. With 3, NumberOfImpactedAirings becomes 3.
                if (count > 1)
                {
                    options.Add(new RecordingOptions.DeleteAllRecordings() { NumberOfImpactedAirings = count });
                }
            }
            else
            {
                if (isNotPastAiring)
                {
                    // Same three-way choice as for episodes, using the standalone Record,
                    // CancelRecording and StopRecording options.
                    options.Add(
                     airing.IsScheduledForRecording != true
                            ? (RecordingOptions)new RecordingOptions.Record()
                            : !isLive
                                ? new RecordingOptions.CancelRecording()
                                : new RecordingOptions.StopRecording());
                }

                if (isRecorded)
                {
                    options.Add(new RecordingOptions.DeleteRecording());
                }
            }

            return options;
        }

        private async Task<IList<RecordingOptions>> DetermineRecordingOptionsForRecording(IRecording source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // A recording that has neither started nor finished is only scheduled, so the airing
            // rules apply. The call blocks until the airing result is available.
            if ((source.IsRecordingStarted == false && source.IsRecordingFinished == false) == true)
            {
                return DetermineRecordingOptionsForAiring(source.Airing).Result;
            }

            var options = new List<RecordingOptions>();
            var airing = source.Airing;

            if (airing?.Program?.IsEpisodeOfSeries == true)
            {
                // A recording in progress gets Stop. Otherwise Record is offered only while the
                // airing is still on air, because a past airing can no longer be recorded.
                if (source.IsRecordingNow == true)
                {
                    options.Add(new RecordingOptions.StopRecordingEpisode());
                }
                else if (airing.IsAiringNow)
                {
                    options.Add(new RecordingOptions.RecordEpisode());
                }

                options.Add(
                    source.Airing.IsScheduledForSeriesRecording != true
                        ? (RecordingOptions)new RecordingOptions.RecordSeries()
                        : new RecordingOptions.StopRecordingSeries());

                if (source.IsRecordingFinished == true)
                {
                    options.Add(new RecordingOptions.DeleteEpisode());
                }

                var count = await GetNumberOfRecordingsForSeries(source.Airing).ConfigureAwait(false);

                if (count > 1)
                {
                    options.Add(new RecordingOptions.DeleteAllRecordings() { NumberOfImpactedAirings = count });
                }
            }
            else
            {
                // A running standalone recording can be stopped or deleted. A non-running one may
                // offer Record while on air and Delete once finished.
                if (source.IsRecordingNow == true)
                {
                    options.Add(new RecordingOptions.StopRecording());
                    options.Add(new RecordingOptions.DeleteRecording());
                }
                else
                {
                    if (airing != null && airing.IsAiringNow == true)
                    {
                        options.Add(new RecordingOptions.Record());
                    }

                    if (source.IsRecordingFinished == true)
                    {
                        options.Add(new RecordingOptions.DeleteRecording());
                    }
                }
            }

            return options;
        }

        /// <summary>
        /// Counts finished recordings of the airing's series on the airing's channel. It fetches
        /// the series, then every episode's airings, keeps the airings on the same channel, fetches
        /// the recordings for each of those and counts the finished ones. For example, 3 episodes
        /// each aired twice on the channel give 6 recording lookups, and if 4 of those recordings
        /// are finished the result is 4.
        /// </summary>
        private async Task<int> GetNumberOfRecordingsForSeries(IAiring airing)
        {
            var seriesResult = await SeriesService.GetSeries(airing?.Program, null).ConfigureAwait(false);

            if (seriesResult.IsSuccessful)
            {
                var episodes = seriesResult?.Result.Episodes;
                var channelId = airing.Channel?.Id;
                // Each episode's airings lookup starts here, and they are awaited together by the
                // inner Task.WhenAll below.
                var taskOfAirings = episodes?.Select(e => ProgramService.GetAirings(e, null));

                // Failed airing or recording lookups are dropped rather than failing the count, so
                // the result may undercount.
                return (await Task.WhenAll(
                    (await Task.WhenAll(taskOfAirings).ConfigureAwait(false))
                        .Where(result => result?.IsSuccessful == true)
                        .Select(result => result?.Result)
                        .SelectMany(selectedAiring => selectedAiring)
                        .Where(selectedAiring => selectedAiring.Channel.Id == channelId)
                        .Select(a => RecordingService.GetRecordingsByAiringId(a.Id))).ConfigureAwait(false))
                            .Where(result => result?.IsSuccessful == true)
                            .Select(result => result?.Result)
                            .SelectMany(recording => recording)
                            .Where(recording => recording.IsRecordingFinished == true).Count();
            }

            // A failed series lookup yields 0, which keeps DeleteAllRecordings from being offered.
            return 0;
        }
    }
}
