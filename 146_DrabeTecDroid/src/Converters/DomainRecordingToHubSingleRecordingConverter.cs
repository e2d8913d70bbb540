/*
 * Maps one recording to the hub's single-recording model. The title, photo, channel name, age
 * rating and start time come from the recording's airing and program. The domain recording is kept
 * as Source.
 */
using Android.Util;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Extensions;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
    public class DomainRecordingToHubSingleRecordingConverter : IDomainRecordingToHubSingleRecordingConverter
    {
        #region Implementation of IConverter

        public ExtendedHubSingleRecording Convert(IRecording source)
        {
            // RuntimeMilliseconds falls back to -1 when the source or its runtime is null; the
            // other missing values stay null.
            ExtendedHubSingleRecording recording = new ExtendedHubSingleRecording
            {
                Id = source?.Id,
                RuntimeMilliseconds = source?.RuntimeMilliseconds ?? -1,
                ProgramTitle = source?.Airing?.Program?.Title,
                ProgramPhotoUrl = source?.Airing?.Program?.ImageUrl?.AbsoluteUri,
                ChannelName = source?.Airing?.Channel?.Name,
                ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(source?.Airing?.Program?.ParentalRating),
                Start = source?.Airing?.Start.ToJavaDate(),
                Source = source
            };

            return recording;
        }

        #endregion
    }
}
