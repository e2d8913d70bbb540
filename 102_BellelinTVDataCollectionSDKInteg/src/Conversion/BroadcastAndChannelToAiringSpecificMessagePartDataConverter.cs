/*
 * Builds the airing part of a data-collection message from a channel paired with a broadcast
 * identifier. Convert handles only BEP identifiers and picks one of two mappers by their
 * containment mode; one unwraps a schedule and the other an airing, each together with program
 * details. Both mappers read the call letters from the channel's data model and take resolution
 * and quality profile from the channel's HD flag, then fill the same fifteen fields. An identifier
 * that is not BEP, or has another containment mode, gives null; a wrong container shape or a
 * missing item gives the shared all-null instance.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Container;
using Bellelin.Core.Time;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Messages.Parts;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Core;
// The channel's data model is read through the base class that holds it.
using Channel = Bellelin.TV.DomainModel.BaseChannelContainingDataModelChannel;
using Airing = Bellelin.BTA.Model.Airing;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    /// <summary>
    /// Has no instance state, so the single shared Instance can serve every caller.
    /// </summary>
    internal class BroadcastAndChannelToAiringSpecificMessagePartDataConverter : BaseConverter<Tuple<IChannel, BroadcastIdentifier>, AiringSpecificMessagePartData>
    {
        public static readonly BroadcastAndChannelToAiringSpecificMessagePartDataConverter Instance = new BroadcastAndChannelToAiringSpecificMessagePartDataConverter();
        /// <summary>
        /// Shared result with every field null. The mappers return it when the identifier does not
        /// hold the expected pair or when one half of the pair is null, and callers get the same
        /// object each time.
        /// </summary>
        private static readonly AiringSpecificMessagePartData _Empty = new AiringSpecificMessagePartData(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);

        private BroadcastAndChannelToAiringSpecificMessagePartDataConverter()
        {
        }

        /// <summary>
        /// Item1 is the channel and Item2 the identifier. This returns null, not _Empty, when Item2
        /// is not a BEPBroadcastIdentifier or its containment is neither of the two handled modes,
        /// so callers must handle both null and an all-null part.
        /// </summary>
        protected override AiringSpecificMessagePartData Convert(Tuple<IChannel, BroadcastIdentifier> source)
        {
            if (source.Item2 is BEPBroadcastIdentifier bepIdentifier)
            {
                switch (bepIdentifier.Containment)
                {
                    case BEPBroadcastIdentifier.ContainmentMode.ProgramDetailv2_ScheduleDetailv2:
                        return ConvertProgramScheduleContainmentToAiringSpecificMessagePartData(bepIdentifier, source.Item1);
                    case BEPBroadcastIdentifier.ContainmentMode.ProgramDetailv2_Airing:
                        return ConvertProgramAiringContainmentToAiringSpecificMessagePartData(bepIdentifier, source.Item1);
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Handles the ProgramDetailv2_Airing mode. The identifier itself must be a container of an
        /// Airing and ProgramDetailv2 pair, otherwise the all-null part is returned.
        /// </summary>
        private AiringSpecificMessagePartData ConvertProgramAiringContainmentToAiringSpecificMessagePartData(BEPBroadcastIdentifier bepIdentifier, IChannel channel)
        {
            if (bepIdentifier is IContainer<Tuple<Airing, ProgramDetailv2>> container)
            {
                var airing = container.ContainedItem.Item1;
                var program = container.ContainedItem.Item2;
                var channelDataModel = (channel as Channel).ConvertDecorating<Channel, IChannelDataModel>();

                if (airing == null || program == null)
                {
                    return _Empty;
                }

                // A start equal to DateTime.MinValue is sent below as a zero TimeSpan instead of
                // being passed to DeltaWithUnixEpochTime.
                var startTimeUTC = airing.StartDateTime.ToUniversalTime();
                // Resolution and quality profile both follow the channel's HD flag: an HD channel
                // gives HighDefinition and the Medium profile, any other gives StandardDefinition
                // and Low.
                var resolution = channel.IsHDEnabled ? Resolution.HighDefinition : Resolution.StandardDefinition;
                var qualityProfile = channel.GetQualityProfile();
                TimeSpan? durationTime = null;
                // Program length arrives in whole minutes, so 90 becomes 01:30:00; a missing value
                // leaves the duration null.
                if (program.DurationTimeInMinutes != null)
                {
                    durationTime = TimeSpan.FromMinutes(program.DurationTimeInMinutes.Value);
                }

                // Joins the category names with a comma and space, so ["Drama", "Crime"] becomes
                // "Drama, Crime"; a null list stays null, and an empty list also gives null.
                var categories = (program.Categories)?.DefaultIfEmpty().Aggregate((total, next) => total += ", " + next);
                // Subcategories are joined by the same rule as categories.
                var subcategories = program.Subcategories?.DefaultIfEmpty().Aggregate((total, next) => total += ", " + next);

                // Argument order must match the AiringSpecificMessagePartData constructor. Here
                // the channel external id and trail id come from the airing, and the item type is
                // Series only when the program has a non-empty SeriesId.
                return new AiringSpecificMessagePartData(
                    channelDataModel.CallLetters,
                    airing.ChannelExtId,
                    resolution,
                    program.Title,
                    program.Reference,
                    airing.SchTrailId?.ToString(),
                    string.IsNullOrEmpty(program.SeriesId) ? ItemType.Single : ItemType.Series,
                    startTimeUTC != DateTime.MinValue ? startTimeUTC.DeltaWithUnixEpochTime() : new TimeSpan(),
                    durationTime,
                    program.EpisodeTitle,
                    (uint?)program.SeasonNumber,
                    (uint?)program.EpisodeNumber,
                    categories,
                    subcategories,
                    qualityProfile);
            }

            return _Empty;
        }

        /// <summary>
        /// Handles the ProgramDetailv2_ScheduleDetailv2 mode the same way as the airing mapper. The
        /// difference is that the start time, channel external id and trail id come from the
        /// schedule, whose trail id is always turned into text, unlike the airing's nullable one.
        /// </summary>
        private AiringSpecificMessagePartData ConvertProgramScheduleContainmentToAiringSpecificMessagePartData(BEPBroadcastIdentifier bepIdentifier, IChannel channel)
        {
            if (bepIdentifier is IContainer<Tuple<ScheduleDetailv2, ProgramDetailv2>> container)
            {
                var schedule = container.ContainedItem.Item1;
                var program = container.ContainedItem.Item2;
                var channelDataModel = (channel as Channel).ConvertDecorating<Channel, IChannelDataModel>();

                if (schedule == null || program == null)
                {
                    return _Empty;
                }

                var startTimeUTC = schedule.ProgramStartTime.ToUniversalTime();
                var resolution = channel.IsHDEnabled ? Resolution.HighDefinition : Resolution.StandardDefinition;
                var qualityProfile = channel.GetQualityProfile();
                TimeSpan? durationTime = null;
                if (program.DurationTimeInMinutes != null)
                {
                    durationTime = TimeSpan.FromMinutes(program.DurationTimeInMinutes.Value);
                }

                var categories = (program.Categories)?.DefaultIfEmpty().Aggregate((total, next) => total += ", " + next);
                var subcategories = program.Subcategories?.DefaultIfEmpty().Aggregate((total, next) => total += ", " + next);

                return new AiringSpecificMessagePartData(
                    channelDataModel.CallLetters,
                    schedule.ChannelExternalId,
                    resolution,
                    program.Title,
                    program.Reference,
                    schedule.ScheduleTrailId.ToString(),
                    string.IsNullOrEmpty(program.SeriesId) ? ItemType.Single : ItemType.Series,
                    startTimeUTC != DateTime.MinValue ? startTimeUTC.DeltaWithUnixEpochTime() : new TimeSpan(),
                    durationTime,
                    program.EpisodeTitle,
                    (uint?)program.SeasonNumber,
                    (uint?)program.EpisodeNumber,
                    categories,
                    subcategories,
                    qualityProfile);
            }

            return _Empty;
        }
    }
}
