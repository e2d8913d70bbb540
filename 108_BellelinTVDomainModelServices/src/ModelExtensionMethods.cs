/*
 * Turns airing and channel abstractions into identifiers by unwrapping the decorated data model
 * and reading the source record that model holds. GetBroadcastIdentifier converts an IAiring to
 * its IAiringDataModel and picks a private overload by concrete type. Each overload reads
 * ContainedItem through the IContainer cast that matches the record, and IdentifierFactory builds
 * the identifier from it. GetBtaId goes the other way for channels, and GetChannelIdentifier on
 * IChannel unwraps to the BTA ChannelDataModel before delegating to its typed overload.
 */
using System;
using System.Diagnostics.Contracts;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVCDN.SDK.Model;
using Airing = Bellelin.TV.BTAIntegration.Model.Airing;
using AiringDataModel = Bellelin.TV.CDNIntegration.Model.AiringDataModel;
using ChannelDataModel = Bellelin.TV.BTAIntegration.Model.ChannelDataModel;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Provides extension methods for model mapping.
    /// </summary>
    public static class ModelExtensionMethods
    {
        /// <summary>
        /// Gets the broadcast identifier.
        /// </summary>
        /// <param name="airing">The airing.</param>
        /// <returns>
        /// <see cref="BroadcastIdentifier" />.
        /// </returns>
        /// <exception cref="System.ArgumentException">Thrown when the airing does not contains an AiringDataModel or is not a supported type.</exception>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="airing"/> is <c>null</c>.</exception>
        public static BroadcastIdentifier GetBroadcastIdentifier(this IAiring airing)
        {
            if (airing == null)
            {
                throw new ArgumentNullException(nameof(airing));
            }

            // A null result means the airing carries no data model, which is reported as an
            // ArgumentException rather than a null return.
            IAiringDataModel airingDataModel = airing.ConvertDecorating<IAiring, IAiringDataModel>();

            if (airingDataModel == null)
            {
                throw new ArgumentException("Does not contain IAiringDataModel model.");
            }

            // The CDN model is tried before the BTA model. A data model of any other type falls
            // through to the ArgumentException at the end.
            var cdnAiring = airingDataModel as AiringDataModel;
            if (cdnAiring != null)
            {
                return cdnAiring.GetBroadcastIdentifier();
            }

            var btaAiring = airingDataModel as Airing;
            if (btaAiring != null)
            {
                return btaAiring.GetBroadcastIdentifier();
            }

            throw new ArgumentException(airingDataModel.GetType().Name + " is not a supported type.");
        }

        private static BEPBroadcastIdentifier GetBroadcastIdentifier(this AiringDataModel airing)
        {
            // The tuple holds the program first and the schedule second, but the factory takes the
            // schedule first, so the items are passed in reverse order.
            Tuple<ProgramDetailv2, ScheduleDetailv2> airingTuple = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)airing).ContainedItem;
            return IdentifierFactory.CreateBroadcastIdentifier(airingTuple.Item2, airingTuple.Item1);
        }

        private static BEPBroadcastIdentifier GetBroadcastIdentifier(this Airing airing)
        {
            // The Containment mode decides which IContainer interface the cast may use. A cast
            // that does not match the stored record would fail, so each branch casts only under
            // its own mode.
            Airing.ContainmentMode mode = airing.Containment;
            if (mode == Airing.ContainmentMode.ProgramDetailv2_ScheduleDetailv2)
            {
                Tuple<ProgramDetailv2, ScheduleDetailv2> airingTuple = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)airing).ContainedItem;
                return IdentifierFactory.CreateBroadcastIdentifier(airingTuple.Item2, airingTuple.Item1);
            }
            if (mode == Airing.ContainmentMode.ProgramDetailv2_Airing)
            {
                Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing> airingTuple = ((IContainer<Tuple<ProgramDetailv2, Bellelin.BTA.Model.Airing>>)airing).ContainedItem;
                return IdentifierFactory.CreateBroadcastIdentifier(airingTuple.Item2, airingTuple.Item1);
            }
            if (mode == Airing.ContainmentMode.Recording)
            {
                T_Recording t_recording = ((IContainer<T_Recording>)airing).ContainedItem;
                // A recording has no BTA airing, so one is built from the recording's fields. A
                // missing start time becomes default(DateTime) and a missing duration becomes 0.
                // The content type is fixed to NPVR.
                return
                    IdentifierFactory.CreateBroadcastIdentifier(
                        new Bellelin.BTA.Model.Airing
                        {
                            StartDateTime = t_recording.ProgStartTime.GetValueOrDefault(),
                            ChannelExtId = t_recording.ChannelExternalId,
                            SchTrailId = (ulong)t_recording.ScheduleTrailId,
                            ContentType = T_EPGContentType.NPVR,
                            Duration = t_recording.ProgramDurationMinutes.GetValueOrDefault()
                        },
                        t_recording.ProgMetaInfo);
            }
            // Reached for any Containment value other than the three handled above.
            throw new ArgumentException("airing does not contain the correct BTA data.");
        }

        /// <summary>
        /// Gets the BTA identifier.
        /// </summary>
        /// <param name="channelIdentifier">The channel identifier.</param>
        /// <returns>The BTA Identifier.</returns>
        public static string GetBtaId(this BEPChannelIdentifier channelIdentifier)
        {
            // A null identifier throws NullReferenceException here, because the method reads
            // Containment without a null check.
            if (channelIdentifier.Containment == BEPChannelIdentifier.ContainmentMode.BTAChannel)
            {
                return ((IContainer<T_Channel>)channelIdentifier).ContainedItem.ExternalId;
            }
            if (channelIdentifier.Containment == BEPChannelIdentifier.ContainmentMode.CDNStation)
            {
                // For a CDN station the returned value is the station's Id, not a BTA external id.
                return ((IContainer<Station>)channelIdentifier).ContainedItem.Id;
            }
            throw new NotSupportedException("This containment mode for channelIdentifier is not supported.");
        }

        /// <summary>
        /// Gets the channel identifier.
        /// </summary>
        /// <param name="channel">The channel.</param>
        public static BEPChannelIdentifier GetChannelIdentifier(this ChannelDataModel channel)
        {
            // Only works when the model holds a T_Channel; any other contained item makes the cast
            // throw InvalidCastException.
            return IdentifierFactory.CreateChannelIdentifier(((IContainer<T_Channel>)channel).ContainedItem);
        }

        /// <summary>
        /// Gets the channel identifier.
        /// </summary>
        /// <param name="channel">Channel that gets sent back from DMS layer.</param>
        /// <exception cref="System.NotSupportedException">
        /// Thrown if the type could not be matched back to BTA or CDN.
        /// </exception>
        public static ChannelIdentifier GetChannelIdentifier(this IChannel channel)
        {
            // The "as" cast turns any data model other than the BTA ChannelDataModel into null.
            // That case is then reported as NotSupportedException, together with the channel's
            // full type name.
            var channelDataModel = channel.ConvertDecorating<IChannel, IChannelDataModel>() as ChannelDataModel;

            if (channelDataModel == null)
            {
                throw new NotSupportedException("The type of channel (" + channel.GetType().FullName + ") is not supported and thus the channel identifier cannot be retrieved.");
            }

            return channelDataModel.GetChannelIdentifier();
        }
    }
}
