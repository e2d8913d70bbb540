/*
 * Builds an ExtendedPlayerAiring from a domain airing. It fills in the converted program, the
 * start and end times, the permission flags and a PlayerChannelDetails block, then attaches the
 * source airing itself. Every read of the airing goes through null-conditionals, so missing parts
 * give null ids and times and false flags. The program goes through the injected program
 * converter. The only awaited step is the channel-type lookup that sets the radio flag.
 */
using System;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
	public class DomainAiringToPlayerAiringConverter : IDomainAiringToPlayerAiringConverter
	{
		private readonly IDomainProgramToUiProgramConverter _programConverter;

		public DomainAiringToPlayerAiringConverter(IDomainProgramToUiProgramConverter programConverter)
		{
			_programConverter = programConverter;
		}

		public async Task<ExtendedPlayerAiring> Convert(IAiring source)
		{
			// Start and End pass false to ToJavaDate, while the match converter passes true for
			// its schedule.
			var extendedPlayerAiring = new ExtendedPlayerAiring()
			{
				Program = _programConverter.Convert(source?.Program),
				Id = source?.Id,
				Start = source?.Start.ToJavaDate(false),
				End = source?.End.ToJavaDate(false),
				Hd = source?.IsHD ?? false,
				Live = source?.IsAiringNow ?? false,
				CanWatch = source?.CanWatch ?? false,
				CanWatchOnTv = source?.CanWatchOnTV ?? false,
				CanReplay = source?.CanReplay ?? false,
				CanScheduleForRecording = source?.CanScheduleForRecording ?? false,
				CanScheduleForSeriesRecording = source?.CanScheduleForSeriesRecording ?? false,
				CanUnscheduleForRecording = source?.CanUnscheduleForRecording ?? false,
				CanUnscheduleForSeriesRecording = source?.CanUnscheduleForSeriesRecording ?? false
			};

			// IsRadio awaits the channel's type only when a channel exists, and is true only when
			// that type's Name is exactly "Radio". A null channel or a null type leaves it false.
			var channelDetails = new PlayerChannelDetails()
			{
				Id = source?.Channel?.Id,
				Name = source?.Channel?.Name,
				SmallLogoUrl = source?.Channel?.LogoImageUrl?.AbsoluteUri,
				BroadcastEnabled = source?.Channel?.IsBroadcastEnabled ?? false,
				UserTVSubscribedChannel = source?.Channel?.IsUserTVSubscribedChannel ?? false,
				IsRadio = source?.Channel != null && (await source.Channel.GetChannelType().ConfigureAwait(false))?.Name == "Radio"
			};

			extendedPlayerAiring.ChannelDetails = channelDetails;
			// Source keeps a reference to the domain airing next to the converted fields.
			extendedPlayerAiring.Source = source;

			return extendedPlayerAiring;
		}
	}
}
