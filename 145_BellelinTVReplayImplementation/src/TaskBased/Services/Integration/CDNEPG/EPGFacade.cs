/*
 * Queries an EPG service for schedule and program data in two ways: it finds one airing by its
 * schedule trail id across a list of dates, or it collects all program and schedule details for a
 * set of channels within a date range. Both paths first narrow the requested dates to those the
 * service reports as available for the site. The remaining requests then go into a concurrent
 * queue that a limited number of worker tasks drain; each worker dequeues one item, awaits the
 * call, and recurses. The single-airing search ends when any worker sets a shared
 * TaskCompletionSource, while the range search waits for all workers and then merges, deduplicates
 * and date-filters the collected lists.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Range;
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TV.Model;
using Bellelin.TVCDN.Bridge.TaskBased;
using Site = Bellelin.TVCDN.SDK.Model.Site;
using Station = Bellelin.TVCDN.SDK.Model.Station;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.CDNEPG
{
    internal static class EPGFacade
    {
        #region Types

        #region Nested Class: EPGRequest

        /// <summary>
        /// One schedule call to make; a null Station means the call fetches the schedule of the
        /// whole site rather than one channel.
        /// </summary>
        private class EPGRequest
        {
            public Station Station { get; set; }
            public DateTime Date { get; set; }
        }

        #endregion

        #endregion

        public const uint MaxDaysToSearchEPGBeforeBroadcastStartDate = 1;
        public const uint MaxDaysToSearchEPGAfterBroadcastStartDate = 1;

        /// <summary>
        /// Returns the first schedule detail carrying the given trail id together with its program
        /// detail, or null when no date yields a match. Dates are searched concurrently, so if
        /// several dates match, the result comes from whichever worker sets it first, not
        /// necessarily the earliest date.
        /// </summary>
        public static async Task<Tuple<ScheduleDetailv2, ProgramDetailv2>> SearchScheduleProgramData(IEPGService epgService,
            string site, ChannelIdentifier channelId, ulong scheduleTrailId, IReadOnlyList<DateTime> searchDates, uint numberOfSimultaneousEPGCalls,
            CancellationToken? cancellationToken)
        {
            var cdnSite = new Site(site);
            var cdnStation = new Station(channelId.GetId());

            var availableDates = await FilterEPGDateList(epgService, cdnSite, searchDates, cancellationToken).ConfigureAwait(false);
            // Null only when the service response has no available-EPG list. An empty filtered
            // list still continues: it starts no workers, WhenAll of an empty list completes at
            // once, and null is returned.
            if (availableDates == null)
            {
                return null;
            }
            var tasks = new List<Task>();

            var tcs = new TaskCompletionSource<Tuple<ScheduleDetailv2, ProgramDetailv2>>();
            var resultTask = tcs.Task;

            var queue = new ConcurrentQueue<DateTime>(availableDates);
            // Workers are capped by both the configured parallelism and the date count, e.g. 4
            // allowed calls and 2 dates start 2 workers. Each worker keeps dequeuing, so every
            // date is still searched; with 0 allowed calls nothing runs and null results.
            for (var i = 0; i < numberOfSimultaneousEPGCalls && i < availableDates.Count; i++)
            {
                tasks.Add(SearchAiringDetailsForElementInQueue(epgService, cdnSite, cdnStation, scheduleTrailId,
                    queue, cancellationToken, tcs));
            }

            // wait until all requests are finished or a result is available
            if (await Task.WhenAny(Task.WhenAll(tasks), resultTask).ConfigureAwait(false) == resultTask)
            {
                // The result task has already completed here, so this only unwraps the tuple.
                return await resultTask;
            }

            // Every worker drained the queue without any of them setting a result.
            return null;
        }

        private static async Task SearchAiringDetailsForElementInQueue(IEPGService epgService, Site site, Station station, ulong scheduleTrailId,
            ConcurrentQueue<DateTime> queue, CancellationToken? cancellationToken, TaskCompletionSource<Tuple<ScheduleDetailv2, ProgramDetailv2>> tcs)
        {
            // Recursion replaces a loop: each level handles one date and then awaits the next; the
            // chain ends when TryDequeue finds the queue empty.
            if (queue.TryDequeue(out var date))
            {
                Tuple<ScheduleDetailv2, ProgramDetailv2> scheduleProgramData;
                // Any exception from the lookup, including cancellation, is treated like no match,
                // so one failing date neither faults WhenAll nor stops the remaining dates.
                try
                {
                    scheduleProgramData = await SearchAiringDetails(epgService, site, station, scheduleTrailId, date, cancellationToken).ConfigureAwait(false);
                }
                catch
                {
                    scheduleProgramData = null;
                }

                if (scheduleProgramData != null)
                {
                    // TrySetResult because several workers may find a match; only the first sets
                    // the result and later calls return false instead of throwing.
                    tcs.TrySetResult(scheduleProgramData);
                }
                else
                {
                    // Only a miss continues to the next date; after a hit this worker stops, but
                    // other workers keep draining the queue.
                    await SearchAiringDetailsForElementInQueue(epgService, site, station, scheduleTrailId, queue, cancellationToken, tcs).ConfigureAwait(false);
                }
            }
        }

        #region Private

        /// <summary>
        /// Keeps each source date whose calendar day equals some available EPG date, truncated to
        /// midnight, in source order and including duplicates. Returns null rather than empty when
        /// the response or its list is null; exceptions from GetAvailableEPG propagate to the
        /// caller.
        /// </summary>
        private static async Task<IReadOnlyList<DateTime>> FilterEPGDateList(
            IEPGService epgService, Site site, IReadOnlyList<DateTime> source, CancellationToken? cancellationToken)
        {
            var cdnEPGDates = await epgService.GetAvailableEPG(site, cancellationToken).ConfigureAwait(false);

            var availableDates = cdnEPGDates.Response?.AvailableEPGList != null
                ? source.Where(d => cdnEPGDates.Response.AvailableEPGList.Any(a => a.Date?.Date == d.Date)).Select(d => d.Date).ToList()
                : null;

            return availableDates;
        }

        private static async Task<Tuple<ScheduleDetailv2, ProgramDetailv2>> SearchAiringDetails(IEPGService epgService,
            Site site, Station station, ulong scheduleTrailId, DateTime date, CancellationToken? cancellationToken)
        {
            var cdnSchedule = station != null
                ? await epgService.GetSchedule(site, date, station, cancellationToken).ConfigureAwait(false)
                : await epgService.GetSchedule(site, date, cancellationToken).ConfigureAwait(false);

            var programResults = cdnSchedule.Response?.AiringList?.ProgramScheduleData?.ProgramDataScheduleDataList;
            if (programResults != null)
            {
                foreach (var programData in programResults)
                {
                    // Entries carrying neither detail list cannot match and are skipped.
                    if (programData?.ProgramData?.ScheduleDetails == null && programData?.ScheduleData?.ScheduleDetails == null)
                    {
                        continue;
                    }

                    // ProgramData's schedule details are checked before ScheduleData's; the first
                    // entry in the list containing the trail id decides the result.
                    var scheduleData = programData.ProgramData?.ScheduleDetails?.FirstOrDefault(f => f.ScheduleTrailId == scheduleTrailId);

                    if (scheduleData == null)
                    {
                        scheduleData = programData.ScheduleData?.ScheduleDetails?.FirstOrDefault(f => f.ScheduleTrailId == scheduleTrailId);
                    }

                    if (scheduleData != null)
                    {
                        // The program is matched by reference number, searched in the same order;
                        // if neither list has it, the tuple is still returned with a null program
                        // detail.
                        var programDetail = programData.ProgramData?.ProgramDetails?.FirstOrDefault(f => f.Reference == scheduleData.ProgramReferenceNumber);

                        if (programDetail == null)
                        {
                            programDetail = programData.ScheduleData?.ProgramDetails?.FirstOrDefault(f =>
                                f.Reference == scheduleData.ProgramReferenceNumber);
                        }

                        return Tuple.Create(scheduleData, programDetail);
                    }
                }
            }

            return null;
        }

        #endregion

        #region CDN EPG

        /// <summary>
        /// Collects program and schedule details for the given channels that air within
        /// searchRange, fetching at day granularity and then filtering by exact time.
        /// </summary>
        public static async Task<Tuple<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>>> GetScheduleProgramData(this IEPGService epgService,
            string site, IEnumerable<string> channelIds, IRange<DateTime> searchRange, uint numberOfSimultaneousEPGCalls,
            uint maxCountOfChannelRequestsBeforeAllChannelsAreFetched, CancellationToken? cancellationToken)
        {
            var cdnSite = new Site(site);
            var cdnStations = channelIds.Select(c => new Station(c)).ToList();

            // A null filter result becomes an empty list, so no requests are made and both
            // returned sequences are empty.
            var clearEPGDates = await FilterEPGDateList(epgService, cdnSite, searchRange.GetIndividualDates().ToList(), cancellationToken).ConfigureAwait(false) ?? new List<DateTime>();

            IList<EPGRequest> epgRequests = null;
            // if there are more than the max count of requests all epg-descriptions for all channels shall be fetched for each week day
            if (cdnStations.Count() > maxCountOfChannelRequestsBeforeAllChannelsAreFetched)
            {
                // Above the threshold, one site-wide request is made per date, e.g. 30 channels, a
                // threshold of 20 and 7 dates give 7 requests instead of 210. The later filtering
                // is by date range only, so these results cover every channel of the site.
                epgRequests = clearEPGDates.Select(d => new EPGRequest {Date = d}).ToList();
            }
            // below threshold get all descriptions for each day - for every channel specific
            else
            {
                // Cross product of channels and dates, e.g. 3 channels and 7 dates give 21
                // requests.
                epgRequests =
                    cdnStations.SelectMany(s => clearEPGDates, (s, d) => new EPGRequest {Date = d, Station = s}).ToList();
            }

            var queue = new ConcurrentQueue<EPGRequest>(epgRequests);

            var results = new ConcurrentBag<List<ProgramDataScheduleData>>();

            var tasks = new List<Task>();

            // The worker count is capped by the number of dates, not requests, e.g. 10 allowed
            // calls, 2 dates and 5 channels give 10 requests drained by 2 workers.
            for (var i = 0u; i < numberOfSimultaneousEPGCalls && i < clearEPGDates.Count; i++)
            {
                tasks.Add(GetScheduleProgramDataForElementInQueue(epgService, cdnSite, queue, results, cancellationToken));
            }

            // These workers catch no exceptions, so one failed call faults WhenAll and this method
            // throws.
            await Task.WhenAll(tasks).ConfigureAwait(false);

            return FlattenAndFilterProgramDataScheduleData(results, searchRange);
        }

        private static Tuple<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>> FlattenAndFilterProgramDataScheduleData(
            IEnumerable<List<ProgramDataScheduleData>> programDataScheduleDatas, IRange<DateTime> searchRange)
        {
            var foundScheduleDetails = new List<ScheduleDetailv2>();

            var foundProgramDetails = new List<ProgramDetailv2>();

            // Start and end are ordered so that a reversed input range filters the same as the
            // forward one.
            var filterRange = new ComparableBoundsCheckableRange<DateTime>(
                // eventually swap data order (e.g. if start and end is switched in input data):
                searchRange.Start < searchRange.End ? searchRange.Start : searchRange.End,
                searchRange.Start < searchRange.End ? searchRange.End : searchRange.Start);

            foreach (var programDataScheduleData in programDataScheduleDatas)
            {
                foreach (var scheduleResult in programDataScheduleData)
                {
                    // process program details:
                    AddProgramDetails(scheduleResult.ProgramData?.ProgramDetails, foundProgramDetails);
                    AddProgramDetails(scheduleResult.ScheduleData?.ProgramDetails, foundProgramDetails);

                    // filter schedule details by given date ranges:
                    AddFilteredScheduleDetails(scheduleResult.ProgramData?.ScheduleDetails, filterRange, foundScheduleDetails);
                    AddFilteredScheduleDetails(scheduleResult.ScheduleData?.ScheduleDetails, filterRange, foundScheduleDetails);
                }
            }

            // Descriptions whose airings were all filtered out by time are dropped, so only
            // programs with a kept schedule detail are returned.
            RemoveOrphanedProgramDetails(foundProgramDetails, foundScheduleDetails);

            return Tuple.Create<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>>(foundProgramDetails, foundScheduleDetails);
        }

        private static void AddProgramDetails(List<ProgramDetailv2> sourceList, List<ProgramDetailv2> destinationList)
        {
            if (sourceList == null)
            {
                return;
            }

            // Deduplicates by Reference against entries already collected; the check runs before
            // AddRange, so duplicates inside a single source list are both added.
            var unprocessedDetails = sourceList.Where(p => !destinationList.Any(pp => pp.Reference == p.Reference)).ToList();

            destinationList.AddRange(unprocessedDetails);
        }

        private static void AddFilteredScheduleDetails(List<ScheduleDetailv2> sourceList, IBoundsCheckableRange<DateTime> filterDateRange, List<ScheduleDetailv2> destinationList)
        {
            if (sourceList == null)
            {
                return;
            }

            // An entry is kept when no collected entry has the same trail id and program
            // reference, and Intersect of the filter range with the airing's span from start to
            // start plus duration is not null.
            var unprocessedScheduleDetails = sourceList.Where(
                s => !destinationList.Any(ss => ss.ScheduleTrailId == s.ScheduleTrailId && ss.ProgramReferenceNumber == s.ProgramReferenceNumber)
                && filterDateRange.Intersect(new ComparableBoundsCheckableRange<DateTime>(s.ProgramStartTime, s.ProgramStartTime.AddMinutes(s.DurationInMinutes))) != null)
                .ToList();

            destinationList.AddRange(unprocessedScheduleDetails);
        }

        private static void RemoveOrphanedProgramDetails(List<ProgramDetailv2> programDetails, List<ScheduleDetailv2> scheduleDetails)
        {
            // Whether a program and a schedule detail belong together is decided by
            // ProgramSemantics.AreReferringToSameProgram.
            var orphanedProgramDetails = programDetails.Where(p => !scheduleDetails.Any(s => ProgramSemantics.AreReferringToSameProgram(p, s)))
                    .ToList();

            orphanedProgramDetails.ForEach(p => programDetails.Remove(p));
        }

        private static async Task GetScheduleProgramDataForElementInQueue(IEPGService epgService, Site site, ConcurrentQueue<EPGRequest> queue,
            ConcurrentBag<List<ProgramDataScheduleData>> results, CancellationToken? cancellationToken)
        {
            // Same recursive draining as the airing search; a null response list is skipped rather
            // than added to the bag.
            if (queue.TryDequeue(out var epgRequest))
            {
                var result = await GetProgramDataScheduleData(epgService, site, epgRequest.Station, epgRequest.Date, cancellationToken).ConfigureAwait(false);

                if (result != null)
                {
                    results.Add(result);
                }

                await GetScheduleProgramDataForElementInQueue(epgService, site, queue, results, cancellationToken).ConfigureAwait(false);
            }
        }

        private static async Task<List<ProgramDataScheduleData>> GetProgramDataScheduleData(IEPGService epgService, Site site,
            Station station, DateTime date, CancellationToken? cancellationToken)
        {
            // A null station comes from the above-threshold branch and fetches every channel of
            // the site for that date.
            var cdnSchedule = station != null
                    ? await epgService.GetSchedule(site, date, station, cancellationToken).ConfigureAwait(false)
                    : await epgService.GetSchedule(site, date, cancellationToken).ConfigureAwait(false);

            var programDataScheduleDataList = cdnSchedule.Response
                ?.AiringList?.ProgramScheduleData?.ProgramDataScheduleDataList;

            return programDataScheduleDataList;
        }

        #endregion
    }
}
