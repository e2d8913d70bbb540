/*
 * Converts a domain recording into the player model synchronously. The injected airing converter
 * returns a task, and its Result is read, which blocks until that conversion finishes.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
	public class DomainRecordingToPlayerRecordingConverter : BaseConverter<IRecording, ExtendedPlayerRecording>
	{
		private readonly IConverter<IAiring, Task<ExtendedPlayerAiring>> _AiringConverter;

		public DomainRecordingToPlayerRecordingConverter(IConverter<IAiring, Task<ExtendedPlayerAiring>> airingConverter)
		{
			// The airing converter is required; a null one fails at construction rather than on
			// first use.
			_AiringConverter = airingConverter ?? throw new ArgumentNullException("airingConverter");
		}

		protected override ExtendedPlayerRecording Convert(IRecording source)
		{
			if (source == null)
			{
				// A null recording maps to null, not to an empty model.
				return null;
			}

			// AvailableUntil keeps only the date part, so a time of day on the source is dropped
			// to midnight.
			return new ExtendedPlayerRecording()
			{
				Airing = _AiringConverter.Convert(source.Airing).Result,
				Id = source.Id,
				CanWatch = source.CanWatch == true,
				CanWatchOnTv = source.CanWatchOnTV == true,
				RecordingFinished = source.IsRecordingFinished == true,
				AvailableUntil = source.AvailableUntil?.Date.ToJavaDate(),
			   	RuntimeMilliseconds = source.RuntimeMilliseconds,
				Source = source
			};
		}
	}
}
