/*
 * Static helpers for recording lists. GetFilters turns optional criteria into predicates,
 * FilterRecordings keeps only the recordings that pass all of them, and GroupAndSortRecordings or
 * SortRecordings order the result by start time. Grouping gathers recordings of the same channel
 * and series, or the same channel and program when there is no series id, into one list item. The
 * methods share no state.
 */
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Client.Utilities
{
    public class RecordingUtility
    {
        /// <summary>
        /// A null filter list returns the input collection itself; otherwise a new list is built,
        /// and null recordings yield null. An empty filter list keeps everything, since All over no
        /// predicates is true.
        /// </summary>
        public static ICollection<IRecording> FilterRecordings(ICollection<IRecording> recordings, IList<Func<IRecording, bool>> keepFilters = null)
        {
            if (keepFilters != null)
            {
                var filteredRecs = recordings
                    ?.Where(rec => FilterRecording(rec, keepFilters))
                    .ToList();
                return filteredRecs;
            }
            else
            {
                return recordings;
            }
        }

        private static bool FilterRecording(IRecording rec, IEnumerable<Func<IRecording, bool>> keepFilters)
        {
            if (keepFilters == null)
            {
                return false;
            }
            return keepFilters.All(keepFilter => keepFilter(rec));
        }

        /// <summary>
        /// Get filters based on diverse criteria
        /// </summary>
        public static IList<Func<IRecording, bool>> GetFilters(bool? keepWatchable = null,
            RecordingAvailabilityFilter recordingAvailabilityFilter = RecordingAvailabilityFilter.None,
            DateTime? minimumLastChanceDate = null,
            RecordingsFilter recordingFilter = RecordingsFilter.Recordings | RecordingsFilter.plannedRecordings,
            DateTime? currentDate = null,
            RecordingType recordingType = RecordingType.All)
        {
            // Each criterion appends at most one predicate, and FilterRecordings requires all of
            // them to pass, so the criteria narrow each other.
            var filters = new List<Func<IRecording, bool>>();

            if (keepWatchable.HasValue)
            {
                filters.Add(recording => recording.CanWatch == keepWatchable.Value);
            }
            // Passing both ShortTerm and LongTerm adds one filter that keeps either kind.
            if ((recordingAvailabilityFilter & RecordingAvailabilityFilter.ShortTerm) == RecordingAvailabilityFilter.ShortTerm)
            {
                var alsoLongTerm = (recordingAvailabilityFilter & RecordingAvailabilityFilter.LongTerm) == RecordingAvailabilityFilter.LongTerm;
                filters.Add(recording => recording.LTCType == LTCType.ShortTermConservation || (alsoLongTerm && recording.LTCType == LTCType.LongTermConservation));
            }
            else if ((recordingAvailabilityFilter & RecordingAvailabilityFilter.LongTerm) == RecordingAvailabilityFilter.LongTerm)
            {
                filters.Add(recording => recording.LTCType == LTCType.LongTermConservation);
            }

            // LastChance also needs a minimum date. Recordings with null AvailableUntil are
            // dropped, and one ending exactly at the minimum fails the strict comparison.
            if (minimumLastChanceDate.HasValue && (recordingAvailabilityFilter & RecordingAvailabilityFilter.LastChance) == RecordingAvailabilityFilter.LastChance)
            {
                filters.Add(recording => recording.AvailableUntil != null && recording.AvailableUntil.Value > minimumLastChanceDate.Value);
            }
            
            if (currentDate.HasValue)
            {
                // A filter is added only when recordingFilter equals one value exactly; the
                // comparisons are strict, so a recording starting exactly at currentDate passes
                // neither.
                if (recordingFilter == RecordingsFilter.Recordings)
                {
                    filters.Add(recording => recording.Start < currentDate.Value); //Recorded
                }
                else if (recordingFilter == RecordingsFilter.plannedRecordings)
                {
                    filters.Add(recording => recording.Start > currentDate.Value);//Planned
                }
            }

            // Completed is checked first, then Planned before Ongoing, so a value with all three
            // bits that is not All keeps finished or planned recordings only. Null status flags
            // count as false.
            if (recordingType != RecordingType.All)
            {
                if ((recordingType & RecordingType.Completed) == RecordingType.Completed)
                {
                    if ((recordingType & RecordingType.Planned) == RecordingType.Planned)
                    {
                        filters.Add(recording => recording.IsRecordingFinished.GetValueOrDefault(false) || recording.IsRecordingPlanned.GetValueOrDefault(false));
                    }
                    else if ((recordingType & RecordingType.Ongoing) == RecordingType.Ongoing)
                    {
                        filters.Add(recording => recording.IsRecordingFinished.GetValueOrDefault(false) || recording.IsRecordingNow.GetValueOrDefault(false));
                    }
                    else
                    {
                        filters.Add(recording => recording.IsRecordingFinished.GetValueOrDefault(false));
                    }
                }
                else if ((recordingType & RecordingType.Ongoing) == RecordingType.Ongoing)
                {
                    if ((recordingType & RecordingType.Planned) == RecordingType.Planned)
                    {
                        filters.Add(recording => recording.IsRecordingNow.GetValueOrDefault(false) || recording.IsRecordingPlanned.GetValueOrDefault(false));
                    }
                    else
                    {
                        filters.Add(recording => recording.IsRecordingNow.GetValueOrDefault(false));
                    }
                }
                else
                {
                    // Any other non-All value, including one with only Planned set, ends here and
                    // keeps planned recordings.
                    filters.Add(recording => recording.IsRecordingPlanned.GetValueOrDefault(false));
                }
            }

            return filters;
        }
        /// <summary>
        /// Group and sort result list
        /// </summary>
        public static IList<IRecordingListItem> GroupAndSortRecordings(
            IEnumerable<IRecording> recordings,
            bool allowGroupingOfSerieSingleEpisodes,
            SortDirection sortDirection = SortDirection.Ascending)
        {
            // The key joins channel id, a P or S marker and program or series id, e.g. channel 7
            // with program 42 gives "7P42". The marker keeps equal program and series ids apart,
            // and null parts join as empty text.
            IEnumerable<List<IRecording>> groups = recordings
                .GroupBy(recording => recording?.Airing?.Program?.SeriesId == null ? recording?.Airing?.Channel?.Id + "P" + recording?.Airing?.Program?.Id : recording?.Airing?.Channel?.Id + "S" + recording?.Airing?.Program?.SeriesId)
                .Select(group =>
                {
                    var sortedGroup = group.OrderBy(rec => rec.Start);
                    // Each group is sorted by Start in the requested direction, so First() below
                    // is its earliest start when ascending and its latest when descending.
                    if (sortDirection == SortDirection.Descending) { sortedGroup = group.OrderByDescending(rec => rec.Start); }
                    return sortedGroup.ToList();
                });

            if (sortDirection == SortDirection.Descending) { groups = groups.OrderByDescending(group => group.First().Start); }
            else { groups = groups.OrderBy(group => group.First().Start); }

            return groups.Select(group => {
                // A one-recording group becomes a RecordingItem unless single series episodes may
                // be grouped and its airing is scheduled for series recording; then it stays a
                // RecordingGroup of one.
                if (group.Count() == 1 && !(allowGroupingOfSerieSingleEpisodes && group.First()?.Airing?.IsScheduledForSeriesRecording == true))
                {
                    return (IRecordingListItem)new RecordingItem(group.First());
                }
                else
                {
                    var recoItem = new RecordingGroup();
                    recoItem.Recordings = group;
                    return recoItem;
                }
            })
            .ToList();
        }
        /// <summary>
        /// Sort recordings by ascending/descending order
        /// </summary>
        public static IList<IRecording> SortRecordings(IEnumerable<IRecording> recordings, SortDirection sortDirection)
        {
            // Any direction other than Descending sorts ascending; LINQ ordering is stable, so
            // equal start times keep their input order.
            if (sortDirection == SortDirection.Descending)
            {
                return recordings.OrderByDescending(recording => recording.Start).ToList();
            }
            else
            {
                return recordings.OrderBy(recording => recording.Start).ToList();
            }
        }
    }
}
