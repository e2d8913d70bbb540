/*
 * Collapses a list of recordings from one series into a single hub entry. The list is sorted by
 * start time, and the first recording in that order supplies the id, series id, start and airing
 * id. The display fields (title, photo, channel and age) come from the recording with the lowest
 * advised minimum age. The sorted list is kept as Source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Extensions;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
    public class DomainRecordingListItemToHubSeriesRecordingConverter : IDomainRecordingListItemToHubSeriesRecordingConverter
    {
        #region Implementation of IConverter

        /// <summary>
        /// Sorts ascending, so the earliest recording leads the entry.
        /// </summary>
        public ExtendedHubSeriesRecording Convert(IList<IRecording> source)
        {
            return this.Convert(source, false);
        }

        public ExtendedHubSeriesRecording Convert(IList<IRecording> source, bool sortDescending)
        {
            // A null source leaves sortedRecordings null, and every field that depends on it
            // becomes null.
            List<IRecording> sortedRecordings = sortDescending ?
                source?.OrderByDescending(rec => rec.Start).ToList() : source?.OrderBy(rec => rec.Start).ToList();
            IRecording recording = sortedRecordings?.FirstOrDefault(r => r != null);

            // The default comparer orders null keys first, so a recording with no rating beats one
            // rated 0. OrderBy is stable: with ages 12, 6, 6 in start order, the earlier of the
            // two 6s is picked.
            IRecording lowestAgeRecording = sortedRecordings?
	            .OrderBy(r => r?.Airing?.Program?.ParentalRating?.AdvisedMinimumAge)
	            .FirstOrDefault(r => r != null);

            // NumberOfRecordings counts every item in source, including any null entries.
            return new ExtendedHubSeriesRecording
            {
                Id = recording?.Id,
                ProgramTitle = lowestAgeRecording?.Airing?.Program?.Title,
                ProgramPhotoUrl = lowestAgeRecording?.Airing?.Program?.ImageUrl?.ToString(),
                ChannelName = lowestAgeRecording?.Airing?.Channel?.Name,
                ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(lowestAgeRecording?.Airing?.Program?.ParentalRating),
                Start = recording?.Airing?.Start.ToJavaDate(),
                NumberOfRecordings = source?.Count ?? 0,
                SeriesId = recording?.SeriesId,
                Source = sortedRecordings,
                AiringId = recording?.Airing?.Id,
                LowestAgeRatingRecording = lowestAgeRecording
            };
        }

        #endregion        
    }
}
