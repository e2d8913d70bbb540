/*
 * Converts a domain airing into an ExtendedAiring in a single pass. The program and channel are
 * handed to the injected converters, and their results are cast to the UI types. A null source
 * gives null, and any null nullable flag becomes false.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Bellelin.Core.Conversion;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Extended;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Converters.Airings
{
    public class DomainAiringToUiAiringConverter : BaseConverter<IAiring, ExtendedAiring>
    {
        protected IConverter<IProgram, ExtendedProgram> ProgramConverter { get; }
        protected IConverter<IChannel, ExtendedChannel> ChannelConverter { get; }

        public DomainAiringToUiAiringConverter(IConverter<IProgram, ExtendedProgram> programConverter,
            IConverter<IChannel, ExtendedChannel> channelConverter)
        {
            // Both converters are required up front because every non-null conversion uses them.
            ProgramConverter = programConverter ?? throw new ArgumentNullException(nameof(programConverter));
            ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
        }

        /// <summary>
        /// This path returns null for a null source instead of throwing.
        /// </summary>
        protected override ExtendedAiring Convert(IAiring source)
        {
            if (source is null)
                return null;
            // Minutes progressed become whole seconds, so 2.5 minutes gives 150. CanReplay feeds
            // both CanReplay and CanReplayCurrentAiring, and IsScheduledForRecording feeds both
            // recording-schedule fields.
            var uiAiring = new ExtendedAiring(source)
            {
                Id = source.Id,
                Start = source.Start.ToJavaDate(),
                End = source.End.ToJavaDate(),
                SecondsProgressed = (int) (source.MinutesProgressed * 60),
                CanReplay = source.CanReplay.GetValueOrDefault(),
                CanReplayCurrentAiring = source.CanReplay.GetValueOrDefault(),
                CanReplayOnTv = source.CanReplayOnTV.GetValueOrDefault(),
                CanScheduleForRecording = source.CanScheduleForRecording.GetValueOrDefault(),
                CanScheduleForSeriesRecording = source.CanScheduleForSeriesRecording.GetValueOrDefault(),
                CanUnscheduleForRecording = source.CanUnscheduleForRecording.GetValueOrDefault(),
                CanUnscheduleForSeriesRecording = source.CanUnscheduleForSeriesRecording.GetValueOrDefault(),
                CanWatch = source.CanWatch.GetValueOrDefault(),
                CanWatchOnTv = source.CanWatchOnTV.GetValueOrDefault(),
                CurrentAiringScheduledForRecording = source.IsScheduledForRecording.GetValueOrDefault(),
                Hd = source.IsHD.GetValueOrDefault(),
                Live = source.IsAiringNow,
                ScheduledForRecording = source.IsScheduledForRecording.GetValueOrDefault(),
                ScheduledForSeriesRecording = source.IsScheduledForSeriesRecording.GetValueOrDefault(),
                LastViewedPositionSeconds = (int) (source.LastViewedPosition?.TotalSeconds ?? 0),
                Program = (UiProgram) ProgramConverter.Convert(source.Program),
                Channel = (Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.Channel)ChannelConverter.Convert(source.Channel)
            };
            // Detail is copied from the converted program's synopsis, and it is null when there is
            // no program.
            uiAiring.Detail = uiAiring.Program?.Synopsis;

            return uiAiring;
        }
    }
}
