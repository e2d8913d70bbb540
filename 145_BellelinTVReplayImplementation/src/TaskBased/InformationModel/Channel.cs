/*
 * Abstract base for channel types, built like the broadcast base: identity comes from
 * BaseIdentifiable, and the station identifier must be non-null and is exposed only through
 * IChannel.
 */
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using System;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal abstract class Channel : BaseIdentifiable<ChannelIdentifier>, IChannel
    {
        private readonly StationIdentifier _StationId;

        public Channel(ChannelIdentifier id, StationIdentifier stationId)
            : base(id)
        {
            _StationId = stationId ?? throw new ArgumentNullException(nameof(stationId));
        }

        StationIdentifier IChannel.StationId => _StationId;
    }
}
