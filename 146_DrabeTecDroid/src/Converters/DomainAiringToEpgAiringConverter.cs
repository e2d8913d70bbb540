/*
 * Turns a domain airing into an EPG grid container, or into null when the airing or its program is
 * missing. Unknown nullable flags become false, missing season and episode numbers become -1, and
 * the accessibility flags also require the remote-config switch.
 */
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using System;

namespace DrabeTec.Droid.Converters
{
    public class DomainAiringToEpgAiringConverter : BaseConverter<IAiring, EpgAiringContainer>
    {
        /// <summary>
        /// A shared instance; no constructor is declared, so the implicit public one still exists.
        /// </summary>
        public static readonly DomainAiringToEpgAiringConverter Instance = new DomainAiringToEpgAiringConverter();
        protected override EpgAiringContainer Convert(IAiring source)
        {
            IProgram program = source?.Program;

            // A null airing also reaches this return through the ?. above.
            if (program == null) return null;

            // An unknown scheduling state is treated as not scheduled.
            bool scheduledForRecording = source.IsScheduledForRecording ?? false;
            var disabilitySupport = program as IDisabilitySupport;
            var isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled();
            return new EpgAiringContainer(source)
            {
                Id = source.Id,
                Start = source.Start.ToJavaDate(),
                End = source.End.ToJavaDate(),
                CanReplay = source.CanReplay ?? false,
                Live = source.IsAiringNow,
                NeverPlayable = source.Channel?.IsBroadcastEnabled != true || source.Channel?.IsUserTVSubscribedChannel != true,
                ScheduledForRecording = scheduledForRecording,
                ScheduledForSeriesRecording = source.IsScheduledForSeriesRecording ?? false,
                Recording = scheduledForRecording && source.IsAiringNow,
                Category = program.CategoryLabel,
                ImageUrl = program.ImageUrl?.AbsoluteUri,
                EpisodeNumber = (int?)program.EpisodeNumber ?? -1,
                EpisodeTitle = program.EpisodeTitle,
                SeasonNumber = program.SeasonNumber ?? -1,
                AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(program.ParentalRating, null),
                ProgramTitle = program.Title,
                HasSupportForVisuallyImpaired = (disabilitySupport?.HasSupportForVisuallyImpaired ?? false) && isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled,
                HasSupportForHearingImpaired = (disabilitySupport?.HasSupportForHearingImpaired ?? false) && isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled
            };
        }
    }
}
