/*
 * Extension methods that filter, deduplicate and order sequences of recordings, and can be
 * chained. Filter and Sort return deferred LINQ queries, while Group enumerates its input at once.
 * Because Group keeps the first recording of each group, sorting before grouping decides which
 * recording stands for a group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    static class RecordingsHelper
    {
        
        public static IEnumerable<IRecording> Filter(this IEnumerable<IRecording> recordings, RecordingsFilter filter)
        {
            switch (filter)
            {
                case RecordingsFilter.AllRecordings:
                    // Unset status flags count as false, so a recording that is only planned is
                    // left out here.
                    return recordings.Where(r => r.IsRecordingFinished.GetValueOrDefault(false) || r.IsRecordingNow.GetValueOrDefault(false));
                case RecordingsFilter.Watchable:
                    return recordings.Where(r => r.IsRecordingFinished.GetValueOrDefault(false));
                case RecordingsFilter.RecordingNow:
                    return recordings.Where(r => r.IsRecordingNow.GetValueOrDefault(false));
                case RecordingsFilter.Planned:
                    return recordings.Where(r => r.IsRecordingPlanned.GetValueOrDefault(false));
                default:
                    // An unrecognised filter value returns the input unchanged.
                    return recordings;
            }
        }

       

        public static IEnumerable<IRecording> Group(this IEnumerable<IRecording> recordings)
        {
            var list = new List<IRecording>();

            foreach (var recording in recordings)
            {
                // Each candidate is compared with every kept recording, so the cost grows
                // quadratically. For the sequence A, B, where B shares A's channel and series,
                // only A is kept.
                if (!list.Any(r => recording.BelongsToSameGroup(r)))
                    list.Add(recording);
            }
            return list;
        }
        public static bool BelongsToSameGroup(this IRecording recording1, IRecording recording2)
        {
            // Two recordings without an airing compare null to null here, so they pass this check.
            if (recording1.Airing?.Channel?.Id == recording2.Airing?.Channel?.Id)
            {
                // Matching program ids, including two null ids, are enough. A shared series id
                // counts only when recording2's series id is not blank.
                if( (recording1.Airing?.Program?.Id == recording2.Airing?.Program?.Id)
                    || ( 
                         (!String.IsNullOrWhiteSpace(recording2.Airing?.Program?.SeriesId))
                        &&
                        (recording1.Airing?.Program?.SeriesId == recording2.Airing?.Program?.SeriesId)
                        )
                    )
                {
                    return true;
                }
            }
            return false;
        }

        public static IEnumerable<IRecording> Sort(this IEnumerable<IRecording> recordings, SortDirection direction)
        {
            switch (direction)
            {
                case SortDirection.Ascending:
                    return recordings.OrderBy(recording => recording.Start);
                case SortDirection.Descending:
                    return recordings.OrderByDescending(recording => recording.Start);
                default:
                    // An unrecognised direction returns the input in its original order.
                    return recordings;
            }
        }
    }
}
