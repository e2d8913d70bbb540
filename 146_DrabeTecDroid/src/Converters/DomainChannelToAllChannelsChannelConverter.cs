/*
 * Builds an all-channels list row from a domain channel and enriches it with the channel's current
 * airing, which is converted by the injected airing converter. Id, name, logo and source are
 * always copied. Airing fields are filled only when the converted airing is non-null, and program
 * fields only when that airing carries a program. In every other case, explicit fallbacks are
 * used: 0 progress, false flags and -1 for episode and season. Accessibility flags also need the
 * remote-config switch.
 */
using System;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.Extended;

namespace DrabeTec.Droid.Converters
{
    public class DomainChannelToAllChannelsChannelConverter : BaseConverter<IChannel, ExtendedAllChannelsChannel>
    {
        /// <summary>
        /// Required dependency; the constructor rejects null with ArgumentNullException.
        /// </summary>
        private readonly IConverter<IAiring, ExtendedAiring> _AiringConverter;

        public DomainChannelToAllChannelsChannelConverter(IConverter<IAiring, ExtendedAiring> airingConverter)
        {
            _AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
        }

        protected override ExtendedAllChannelsChannel Convert(IChannel source)
        {
            // A null channel yields null instead of an empty row.
            if (source == null)
                return null;

            var allChannelsChannel = new ExtendedAllChannelsChannel
            {
                Id = source.Id,
                Name = source.Name,
                SmallLogoUrl = source.LogoImageUrl?.AbsoluteUri,
                Source = source
            };
            // CurrentAiring may be null, and whatever the converter returns for it decides the
            // branch; a null result takes the else branch below.
            var currentAiring = _AiringConverter.Convert(source.CurrentAiring);
            if (currentAiring != null)
            {
                allChannelsChannel.AiringStart = currentAiring.Start;
                allChannelsChannel.AiringEnd = currentAiring.End;
                // Dividing seconds by 60 gives minutes, for example 600 seconds gives 10.
                allChannelsChannel.MinutesProgressed = currentAiring.SecondsProgressed / 60;
                allChannelsChannel.CanReplayCurrentAiring = currentAiring.CanReplay;
                allChannelsChannel.SeriesRecording = currentAiring.ScheduledForSeriesRecording;
                allChannelsChannel.Recording = currentAiring.ScheduledForRecording;

                var program = currentAiring.Program;
                // This switch is read only when there is a current airing, and it is shared by
                // both accessibility flags.
                var isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled = FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled();

                if (program != null)
                {
                    allChannelsChannel.ProgramTitle = program.Title;
                    allChannelsChannel.ProgramPhotoUrl = program.PhotoUrl;
                    allChannelsChannel.PartOfSeries = program.EpisodeOfSeries;
                    allChannelsChannel.EpisodeNumber = program.EpisodeNumber;
                    allChannelsChannel.SeasonNumber = program.SeasonNumber;
                    allChannelsChannel.CategoryLabel = program.CategoryLabel;
                    allChannelsChannel.CurrentAiringAdvisedMinimumAge = program.AdvisedMinimumAge;
                    // The & operator needs both the program flag and the switch to be true.
                    allChannelsChannel.HasSupportForHearingImpaired = program.HasSupportForHearingImpaired & isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled;
                    allChannelsChannel.HasSupportForVisuallyImpaired = program.HasSupportForVisuallyImpaired & isMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled;
                    allChannelsChannel.ProgramMetaVisibility = program.ProgramMetaVisibility;
                }
                else
                {
                    // With an airing but no program, -1 marks the episode and season as missing;
                    // the title, photo and category stay unset.
                    allChannelsChannel.PartOfSeries = false;
                    allChannelsChannel.EpisodeNumber = -1;
                    allChannelsChannel.SeasonNumber = -1;
                }
            }
            else
            {
                // With no current airing, progress and replay are reset, while the airing times
                // and recording flags keep their initial values.
                allChannelsChannel.MinutesProgressed = 0;
                allChannelsChannel.CanReplayCurrentAiring = false;
                allChannelsChannel.PartOfSeries = false;
                allChannelsChannel.EpisodeNumber = -1;
                allChannelsChannel.SeasonNumber = -1;
            }
            return allChannelsChannel;
        }
    }
}
