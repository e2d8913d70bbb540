using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.TV.Model.BEP;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVReplay.API.InformationModel;
using System;

namespace Bellelin.TV.BEPContentManagement
{
    /// <summary>
    /// Class holding extension methods.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Gets the BTA identifier of the specified channel.
        /// </summary>
        /// <param name="channelIdentifier">The channel identifier.</param>
        /// <returns>The BTA identifier of the channel.</returns>
        /// <exception cref="ArgumentNullException">
        /// Thrown if at least on of the non-nullable parameters is <c>null</c>.
        /// </exception>
        /// <exception cref="NotSupportedException">Thrown if the <see cref="BEPChannelIdentifier.Containment"/> value is not supported.</exception>
        public static string GetBtaId(this BEPChannelIdentifier channelIdentifier)
        {
            if (channelIdentifier == null) throw new ArgumentNullException("channelIdentifier");

            // Which identifier is returned depends on the containment mode: the station identifier
            // for an EPG channel, and the external identifier for a replay channel.
            switch (channelIdentifier.Containment)
            {
                case BEPChannelIdentifier.ContainmentMode.CDNStation:
                    // The cast relies on an Epg identifier containing a Station; an identifier
                    // that does not will throw InvalidCastException here.
                    return ((IContainer<Station>)channelIdentifier).ContainedItem.Id;
                case BEPChannelIdentifier.ContainmentMode.BTAChannel:
                    return ((IContainer<T_Channel>)channelIdentifier).ContainedItem.ExternalId;
                default:
                    // Any other containment mode is rejected, so new modes must be added here
                    // before they can be used.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets the BEP identifier of the specified entitled channel: the replay service identifies
        /// its channels by the BEP identifier of their BTA channel.
        /// </summary>
        /// <param name="channel">The entitled channel.</param>
        /// <returns>The channel's identifier as a <see cref="BEPChannelIdentifier"/>.</returns>
        public static BEPChannelIdentifier ToBEPChannelIdentifier(this IEntitledChannel channel)
        {
            return (BEPChannelIdentifier)channel.Id;
        }
    }
}
