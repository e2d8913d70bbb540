/*
 * Maps a domain recording into a series-details model in a single object initializer. Every read
 * goes through null-conditional access, so a null recording, airing or program still produces a
 * model filled with defaults rather than an exception.
 */
using Android.Content;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;

namespace DrabeTec.Droid.Converters
{
	public class DomainRecordingToSeriesDetailsRecordingConverter : IDomainRecordingToSeriesDetailsRecordingConverter
	{
		public SeriesDetailsRecording Convert(IRecording source)
		{
			// With a null source, runtime becomes 0, episode and season numbers become -1, and the
			// flags become false, except NeverPlayable: null != true is true. For example, a
			// program without an EpisodeNumber gets -1, while one with episode 3 gets 3.
			SeriesDetailsRecording result = new SeriesDetailsRecording()
			{
				Id = source?.Id,
				RuntimeMilliseconds = source?.RuntimeMilliseconds ?? 0,
				ProgramTitle = source?.Airing?.Program?.Title,
				ChannelName = source?.Airing?.Channel?.Name,
				Start = source?.Airing?.Start.ToJavaDate(),
				AvailableUntil = source?.AvailableUntil?.ToJavaDate(),
				CanWatch = source?.CanWatch == true,
				Hd = source?.Airing?.IsHD == true,
				NeverPlayable = source?.Watchable != true,
				Recorded = source?.IsRecordingFinished == true && source?.IsAvailable == true,
				RecordingNow = source?.IsRecordingNow == true,
				RecordingPlanned = source?.IsRecordingPlanned == true,
				PartOfSeriesOrGrouping = source?.IsPartOfSeriesOrGrouping == true,
				ScheduledForSeriesRecording = source?.Airing?.IsScheduledForSeriesRecording == true,
				EpisodeNumber = (int?)source?.Airing?.Program?.EpisodeNumber ?? -1,
				EpisodeTitle = source?.Airing?.Program?.EpisodeTitle,
				SeasonNumber = source?.Airing?.Program?.SeasonNumber ?? -1,
				ProgramAdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(source?.Airing?.Program?.ParentalRating)
			};

			return result;
		}
	}
}
