/*
 * Extension methods that filter, collapse groups, sort and flag collections of recordings in
 * memory, returning a new list, or the input as is for an unrecognised option.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
	internal static class RecordingsHelper
	{
		public static IEnumerable<IRecording> Filter(this IEnumerable<IRecording> recordings, RecordingsFilter filter)
		{
			switch (filter)
			{
				// Only these four exact flag values are matched; another combination, such as
				// Planned together with Finished, falls to the default and filters nothing. Null
				// status flags count as false.
				case RecordingsFilter.Finished | RecordingsFilter.Ongoing:
					return recordings.Where(r => r.IsRecordingFinished.GetValueOrDefault() || r.IsRecordingNow.GetValueOrDefault()).ToList();
				case RecordingsFilter.Finished:
					return recordings.Where(r => r.IsRecordingFinished.GetValueOrDefault()).ToList();
				case RecordingsFilter.Ongoing:
					return recordings.Where(r => r.IsRecordingNow.GetValueOrDefault()).ToList();
				case RecordingsFilter.Planned:
					return recordings.Where(r => r.IsRecordingPlanned.GetValueOrDefault()).ToList();
				default:
					return recordings;
			}
		}

		public static IEnumerable<IRecording> Group(this IEnumerable<IRecording> recordings)
		{
			List<IRecording> groupedRecordings = new List<IRecording>();
			foreach (var recording in recordings)
			{
				// Keeps the first recording of each group in input order and drops later ones. For
				// example, A (channel 1, program 10, series S), B (channel 1, program 11, series
				// S) and C (channel 2) yield A and C. Each item is checked against every kept one,
				// so cost grows quadratically.
				if (!groupedRecordings.Any(r => recording.BelongsToSameGroup(r)))
				{
					groupedRecordings.Add(recording);
				}
			}
			return groupedRecordings;
		}

		public static bool BelongsToSameGroup(this IRecording recording1, IRecording recording2)
		{
			if (recording1.Airing?.Channel?.Id == recording2.Airing?.Channel?.Id)
			{
				if (recording1.Airing?.Program?.Id != recording2.Airing?.Program?.Id)
				{
					// The series id is taken from the second argument, which in Group is the
					// already kept recording, so a kept recording without a series absorbs nothing
					// with a different program.
					if (!string.IsNullOrWhiteSpace(recording2.Airing?.Program?.SeriesId))
					{
						return recording1.Airing?.Program?.SeriesId == recording2.Airing?.Program?.SeriesId;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return true;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Orders by Start; an unrecognised direction returns the input unsorted.
		/// </summary>
		public static IEnumerable<IRecording> Sort(this IEnumerable<IRecording> recordings, SortDirection direction)
		{
			switch (direction)
			{
				case SortDirection.Ascending:
					return recordings.OrderBy(recording => recording.Start).ToList();
				case SortDirection.Descending:
					return recordings.OrderByDescending(recording => recording.Start).ToList();
				default:
					return recordings;
			}
		}

		public static void SetPvrPlayoutFlag(this ICollection<IRecording> recordings, bool isPvrPlayoutEnabled)
		{
			if (recordings != null)
			{
				foreach (var recording in recordings)
				{
					// Recordings for which ConvertDecorating yields null are skipped and keep
					// their flag; a null collection is ignored entirely.
					var recordingModel = recording.ConvertDecorating<IRecording, Recording>();
					if (recordingModel != null)
					{
						recordingModel.IsPvrPlayoutEnabled = isPvrPlayoutEnabled;
					}
				}
			}
		}
	}
}
