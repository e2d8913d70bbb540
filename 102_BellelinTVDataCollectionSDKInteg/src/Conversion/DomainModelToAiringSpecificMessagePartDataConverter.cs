/*
 * Builds the airing part of a data-collection message from a domain object. Convert takes an
 * airing directly, or reduces a recording to its airing and a channel to its current airing, and
 * ConvertAiring does the mapping. Channel fields come from the channel's data model and the
 * external and trail ids from a CDN airing identifier. Categories come only from program details
 * reached through the program's data-model containers. Null input, an unknown type or a null
 * airing gives the shared all-null instance.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Time;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Messages.Parts;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel.Identifiers;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Core;
// 105's Channel is not built yet (it waits for 095/037); its data model is read through the base class that holds it.
using Channel = Bellelin.TV.DomainModel.BaseChannelContainingDataModelChannel;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    internal class DomainModelToAiringSpecificMessagePartDataConverter : BaseConverter<IBaseDomainModel, AiringSpecificMessagePartData>
    {
        public static readonly DomainModelToAiringSpecificMessagePartDataConverter Instance = new DomainModelToAiringSpecificMessagePartDataConverter();
        private static readonly AiringSpecificMessagePartData _Empty = new AiringSpecificMessagePartData(null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);

        private DomainModelToAiringSpecificMessagePartDataConverter()
        {
        }

        protected override AiringSpecificMessagePartData Convert(IBaseDomainModel source)
        {
            if (source == null)
            {
                return _Empty;
            }

            // Cases are tested in order, so an object that implements several of these interfaces
            // is treated as an airing first, then a channel, then a recording.
            switch (source)
            {
                case IAiring airing:
                    return ConvertAiring(airing);
                case IChannel channel:
                    return ConvertChannel(channel);
                case IRecording recording:
                    return ConvertRecording(recording);
            }

            return _Empty;
        }

        private AiringSpecificMessagePartData ConvertRecording(IRecording recording)
        {
            return ConvertAiring(recording.Airing);
        }

        private AiringSpecificMessagePartData ConvertChannel(IChannel channel)
        {
            return ConvertAiring(channel.CurrentAiring);
        }

        private AiringSpecificMessagePartData ConvertAiring(IAiring airing)
        {
            if (airing == null)
            {
                return _Empty;
            }

            var channel = airing.Channel as Channel;
            var channelDataModel = (channel).ConvertDecorating<Channel, IChannelDataModel>();
            // Only a CDNAiringIdentifier supplies the channel external id and the schedule trail
            // id; any other identifier leaves both null.
            var @identifier = (airing as IIdentifiable<AiringIdentifier>)?.Id as CDNAiringIdentifier;


            var startTimeUTC = airing.Start.ToUniversalTime();
            var endTimeUTC = airing.End.ToUniversalTime();
            // A null IsHD counts as standard definition here, while GetQualityProfile maps null to
            // QualityProfile.None, so for such airings the two fields differ.
            var resolution = airing.IsHD == true ? Resolution.HighDefinition : Resolution.StandardDefinition;
            var qualityProfile = airing.GetQualityProfile();
            var program = airing.Program;

            uint? episodeNumber = null;
            string categories = null;
            string subcategories = null;
            ItemType itemType = null;
            // With no program, the item type, episode number and category fields stay null.
            if (program != null)
            {
                IProgram decoratedProgram = null;
                // For an episode of a series, categories are read from the object the program
                // decorates, if the program is a decorator. For a single program, only a concrete
                // Program is used as that source.
                if (program.IsEpisodeOfSeries)
                {
                    if (program is IDecorator<IProgram> decoratorProgram)
                    {
                        decoratedProgram = decoratorProgram.DecoratedObject;
                    }

                    episodeNumber = (program as IEpisode)?.EpisodeNumber;
                    itemType = ItemType.Series;
                }
                else
                {
                    if (program is Program actualProgram)
                    {
                        decoratedProgram = actualProgram;
                    }

                    itemType = ItemType.Single;
                }

                // Categories come from ProgramDetailv2 only when the program holds a data model
                // that itself holds those details; any other shape leaves both strings null.
                if (decoratedProgram is IContainer<IProgramDataModel> programDataModel)
                {
                    if (programDataModel.ContainedItem is IContainer<ProgramDetailv2> container)
                    {
                        var containedItem = container.ContainedItem;
                        categories = (containedItem.Categories)?.DefaultIfEmpty().Aggregate((total, next) => total += ", " + next);
                        subcategories = containedItem.Subcategories?.DefaultIfEmpty().Aggregate((total, next) => total += ", " + next);
                    }
                }
            }

            // The reference is the second '-'-separated segment of the airing's string Id, so
            // "a-b-c" gives "b". The airing must implement IIdentifiable<string>, and an Id with
            // no '-' makes the index throw. Duration comes from the program's Runtime.
            return new AiringSpecificMessagePartData(
                channelDataModel?.CallLetters,
                @identifier?.ChannelExternalId,
                resolution,
                program?.Title,
                ((IIdentifiable<string>)airing)?.Id?.Split('-')[1],
                @identifier?.ScheduleTrailId?.ToString(),
                itemType,
                startTimeUTC != DateTime.MinValue ? startTimeUTC.DeltaWithUnixEpochTime() : new TimeSpan(),
                program?.Runtime,
                program?.EpisodeTitle,
                (uint?)program?.SeasonNumber,
                episodeNumber,
                categories,
                subcategories,
                qualityProfile);
        }
    }
}
