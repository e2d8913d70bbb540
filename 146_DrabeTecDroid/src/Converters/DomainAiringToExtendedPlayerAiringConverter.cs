/*
 * Builds the player's airing model asynchronously. It first awaits the channel-type lookup, then
 * awaits the injected program converter, and then fills the remaining fields in one initializer. A
 * null source is tolerated: each read is null-conditional, booleans fall back to false, and
 * references fall back to null. Because every await uses ConfigureAwait(false), the code after it
 * may run off the calling thread, so callers must switch back before touching views.
 */
using System;
using System.Threading.Tasks;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
    public class DomainAiringToExtendedPlayerAiringConverter : BaseConverter<IAiring, Task<ExtendedPlayerAiring>>
    {
        /// <summary>
        /// Converts the nested program. The UiProgram it produces becomes the Program of the
        /// result.
        /// </summary>
        private readonly ILazyLoadingAwareConverter<IProgram, Task<UiProgram>> _programConverter;

        public DomainAiringToExtendedPlayerAiringConverter(ILazyLoadingAwareConverter<IProgram, Task<UiProgram>> programConverter)
        {
            _programConverter = programConverter;
        }

        protected override async Task<ExtendedPlayerAiring> Convert(IAiring source)
        {
            // This value does not match "Radio", so IsRadio stays false when there is no channel
            // or the channel type has no name.
            var channelTypeId = "";
            if (source?.Channel != null)
            {
                // This is awaited before the initializer, so the channel-type lookup and the
                // program conversion run one after the other, not in parallel.
                var channelType = await source.Channel.GetChannelType().ConfigureAwait(false);
                channelTypeId = channelType?.Name;
            }
            var airing = new ExtendedPlayerAiring()
            {
                Program = await _programConverter.Convert(source?.Program).ConfigureAwait(false),
                Id = source?.Id,
                Start = source?.Start.ToJavaDate(),
                End = source?.End.ToJavaDate(),
                Hd = source?.IsHD ?? false,
                Live = source?.IsAiringNow ?? false,
                CanWatch = source?.CanWatch ?? false,
                CanWatchOnTv = source?.CanWatchOnTV ?? false,
                CanReplay = source?.CanReplay ?? false,
                CanScheduleForRecording = source?.CanScheduleForRecording ?? false,
                CanScheduleForSeriesRecording = source?.CanScheduleForSeriesRecording ?? false,
                CanUnscheduleForRecording = source?.CanUnscheduleForRecording ?? false,
                CanUnscheduleForSeriesRecording = source?.CanUnscheduleForSeriesRecording ?? false,
                ChannelDetails = new PlayerChannelDetails()
                {
                    Id = source?.Channel?.Id,
                    Name = source?.Channel?.Name,
                    SmallLogoUrl = source?.Channel?.LogoImageUrl?.AbsoluteUri,
                    BroadcastEnabled = source?.Channel?.IsBroadcastEnabled ?? false,
                    UserTVSubscribedChannel = source?.Channel?.IsUserTVSubscribedChannel ?? false,
                    IsRadio = channelTypeId == "Radio"
                },
                Source = source
            };
            return airing;
        }
    }
}
