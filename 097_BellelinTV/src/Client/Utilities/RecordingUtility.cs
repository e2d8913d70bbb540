/*
 * Helps list screens filter, sort and group recordings. GetFilters turns optional criteria into a
 * list of predicates, and FilterRecordings keeps only recordings that pass every predicate.
 * GroupAndSortRecordings groups recordings by channel plus series or program, orders each group
 * and the groups by Start, and wraps each group as a single item or a group item. SortRecordings
 * orders a flat list by Start.
 */
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Client.Models;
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
        /// A null filter list returns the input collection itself, not a copy. An empty list keeps
        /// every recording, because All is true for no predicates. A null recordings argument
        /// returns null.
        /// </summary>
        public static ICollection<IRecording> FilterRecordings(ICollection<IRecording> recordings, IList<Func<IRecording, bool>> keepFilters = null)
        {
            if (keepFilters == null)
            {
                return recordings;
            }

            ICollection<IRecording> recordingsToReturn = recordings?.Where(rec => FilterRecording(rec, keepFilters)).ToList();

            return recordingsToReturn;
        }

        /// <summary>
        /// A null filter list rejects the recording here, unlike FilterRecordings, which returns
        /// everything in that case.
        /// </summary>
        private static bool FilterRecording(IRecording rec, IEnumerable<Func<IRecording, bool>> keepFilters)
        {
            if (keepFilters == null)
            {
                return false;
            }

            return keepFilters.All(keepFilter =>
                keepFilter(rec));
        }

        /// <summary>
        /// Returns a list of filters for recordings.
        /// </summary>
        public static IList<Func<IRecording, bool>> GetFilters(bool? keepWatchable = null, RecordingAvailabilityFilter recordingAvailabilityFilter = RecordingAvailabilityFilter.None, DateTime? minimumLastChanceDate = null, RecordingsFilter recordingFilter = RecordingsFilter.Upcoming | RecordingsFilter.Past | RecordingsFilter.Live, DateTime? currentDate = null, RecordingType recordingType = RecordingType.All)
        {
            List<Func<IRecording, bool>> filters = new List<Func<IRecording, bool>>();

            if (keepWatchable != null)
            {
                // The nullable comparison means passing false keeps only recordings whose CanWatch
                // equals false.
                filters.Add((recording) => (recording.CanWatch == keepWatchable));
            }

            // Passing both ShortTerm and LongTerm adds one filter that keeps either kind.
            if ((recordingAvailabilityFilter & RecordingAvailabilityFilter.ShortTerm) == RecordingAvailabilityFilter.ShortTerm)
            {
                // alsoLongTerm is computed once, and the lambda captures it.
                var alsoLongTerm = (recordingAvailabilityFilter & RecordingAvailabilityFilter.LongTerm) == RecordingAvailabilityFilter.LongTerm;
                filters.Add((recording) => recording.LTCType == LTCType.ShortTermConservation || (alsoLongTerm && recording.LTCType == LTCType.LongTermConservation));
            }
            else if ((recordingAvailabilityFilter & RecordingAvailabilityFilter.LongTerm) == RecordingAvailabilityFilter.LongTerm)
            {
                filters.Add((recording) => recording.LTCType == LTCType.LongTermConservation);
            }

            // Both a date and the LastChance flag are required. A recording passes only if
            // AvailableUntil is set and strictly later than the date.
            if (minimumLastChanceDate != null && (recordingAvailabilityFilter & RecordingAvailabilityFilter.LastChance) == RecordingAvailabilityFilter.LastChance)
            {
                filters.Add((recording) => recording.AvailableUntil != null && recording.AvailableUntil > minimumLastChanceDate.Value);
            }

            if (currentDate != null)
            {
                // These are exact equality tests, so the default Upcoming | Past | Live adds no
                // date filter. A recording starting exactly at currentDate passes neither the past
                // nor the upcoming filter.
                if (recordingFilter == (RecordingsFilter.Past | RecordingsFilter.Live))
                {
                    filters.Add((recording) => recording.Start < currentDate);
                }
                else if (recordingFilter == RecordingsFilter.Upcoming)
                {
                    filters.Add((recording) => recording.Start > currentDate);
                }
            }

            // Each recordingType adds at most one filter. Completed is checked first, and within
            // it Planned before Ongoing. A null status flag counts as false through
            // GetValueOrDefault.
            if (recordingType != RecordingType.All)
            {
                if ((recordingType & RecordingType.Completed) == RecordingType.Completed)
                {
                    if ((recordingType & RecordingType.Planned) == RecordingType.Planned)
                    {
                        filters.Add(recording => recording.IsRecordingFinished.GetValueOrDefault() || recording.IsRecordingPlanned.GetValueOrDefault());
                    }
                    else if ((recordingType & RecordingType.Ongoing) == RecordingType.Ongoing)
                    {
                        filters.Add(recording => recording.IsRecordingFinished.GetValueOrDefault() || recording.IsRecordingNow.GetValueOrDefault());
                    }
                    else
                    {
                        filters.Add(recording => recording.IsRecordingFinished.GetValueOrDefault());
                    }
                }
                else if ((recordingType & RecordingType.Ongoing) == RecordingType.Ongoing)
                {
                    if ((recordingType & RecordingType.Planned) == RecordingType.Planned)
                    {
                        filters.Add(recording => recording.IsRecordingNow.GetValueOrDefault() || recording.IsRecordingPlanned.GetValueOrDefault());
                    }
                    else
                    {
                        filters.Add(recording => recording.IsRecordingNow.GetValueOrDefault());
                    }
                }
                else
                {
                    // This branch is reached by any value without the Completed or Ongoing flags.
                    filters.Add(recording => recording.IsRecordingPlanned.GetValueOrDefault());
                }
            }

            return filters;
        }
        
		public static IList<IRecordingListItem> GroupAndSortRecordings(IEnumerable<IRecording> recordings, bool allowGroupingOfSerieSingleEpisodes, SortDirection sortDirection = SortDirection.Ascending)
		{
			// The key joins the channel Id, "S" and the series Id for series programs, or "P" and
			// the program Id otherwise. For example, channel "C1" with series "42" gives "C1S42".
			// Null parts concatenate as empty, so recordings with no airing all share the key "P".
			// The query stays deferred until the final ToList.
			IEnumerable<List<IRecording>> processedRecordings = recordings.
				GroupBy(recording => recording?.Airing?.Program?.SeriesId != null ? recording?.Airing?.Channel?.Id + "S" + recording?.Airing?.Program?.SeriesId : recording?.Airing?.Channel?.Id + "P" + recording?.Airing?.Program?.Id).
				Select(group =>
				{
					// Each group is ordered by Start in the requested direction before the groups
					// themselves are ordered.
					var orderedGroup = group.OrderBy(rec => rec.Start);

					if (sortDirection == SortDirection.Descending)
					{
						orderedGroup = group.OrderByDescending(rec => rec.Start);
					}

					return orderedGroup.ToList();
				});

			if (sortDirection == SortDirection.Descending)
			{
				// Because each group is already sorted, First() is the group's latest recording
				// here and its earliest in the ascending branch. GroupBy never yields an empty
				// group, so First() cannot fail.
				processedRecordings = processedRecordings.OrderByDescending(group => group.First().Start);
			}
			else
			{
				processedRecordings = processedRecordings.OrderBy(group => group.First().Start);
			}

			return processedRecordings.Select(group =>
			{
				// A group of size 1 can either be a valid group of recordings where only one recording is yet recorded,
				// or a valid single recording where the program might or might not be  part of a serie.
				if (group.Count() == 1 &&
						(!allowGroupingOfSerieSingleEpisodes ||
						group?.First()?.Airing?.IsScheduledForSeriesRecording != true)
					)
				{
					return new RecordingItem(group.First()) as IRecordingListItem;
				}
				else
				{
					return new RecordingGroup
					{
						Recordings = group
					} as IRecordingListItem;
				}
			}).
			ToList();
		}

		/// <summary>
		/// Any direction other than Descending sorts ascending. OrderBy is stable, so recordings
		/// with equal Start keep their input order.
		/// </summary>
		public static IList<IRecording> SortRecordings(IEnumerable<IRecording> recordings, SortDirection sortDirection)
        {
            if (sortDirection == SortDirection.Descending)
            {
                return recordings.OrderByDescending(recording => recording.Start).ToList();
            }

            return recordings.OrderBy(recording => recording.Start).ToList();
        }
    }
}
