/*
 * Builds a UI ExtendedProgram from a domain IProgram by copying and normalising its fields. The
 * two accessibility flags also depend on a Firebase Remote Config switch that is read on every
 * call.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using FirebaseRemoteConfigExtensions = DrabeTec.Droid.Extensions.FirebaseRemoteConfigExtensions;

namespace DrabeTec.Droid.Converters.Programs
{
    public class DomainProgramToUiProgramConverter: BaseConverter<IProgram, ExtendedProgram>, IDomainProgramToUiProgramConverter
    {
        protected override ExtendedProgram Convert(IProgram source)
        {
            // A null program gives a null result, so callers must handle null.
            if (source == null) return null;

            // The cast gives null when the program does not implement IDisabilitySupport, and both
            // accessibility flags then end up false.
            var disabilitySupportProgram = source as IDisabilitySupport;
            var isAudioSubtitleEnabled = Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled();

            // Missing episode or season numbers become -1 and a missing synopsis becomes an empty
            // string. RuntimeMinutes drops the fraction, so 95.9 minutes gives 95. Movie is true
            // when the category label contains "movies" in any case, for example "Action Movies".
            // A null label gives false.
            var uiProgram = new ExtendedProgram(source)
            {
                Id = source.Id,
                Title = source.Title,
                PhotoUrl = source.ImageUrl?.AbsoluteUri,
                EpisodeTitle = source.EpisodeTitle,
                EpisodeNumber = (int?) source.EpisodeNumber ?? -1,
                SeasonNumber = source.SeasonNumber ?? -1,
                CategoryLabel = source.CategoryLabel,
                AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(source.ParentalRating),
                RuntimeMinutes = (int) source.Runtime.TotalMinutes,
                EpisodeOfSeries =  source.IsEpisodeOfSeries,
                Synopsis = source.Synopsis ?? string.Empty,
                Actors = source.Actors,
                BlackListed = source.IsBlackListed,
                Movie = source.CategoryLabel?.ToLowerInvariant().Contains("movies") ?? false,
            };

            // GetValueOrDefault turns a missing interface into false, so a flag is true only when
            // the program supports it and the remote switch is on.
            uiProgram.HasSupportForHearingImpaired = (disabilitySupportProgram?.HasSupportForHearingImpaired).GetValueOrDefault() && isAudioSubtitleEnabled;
            uiProgram.HasSupportForVisuallyImpaired = (disabilitySupportProgram?.HasSupportForVisuallyImpaired).GetValueOrDefault() && isAudioSubtitleEnabled;

            return uiProgram;

        }
    }
}
