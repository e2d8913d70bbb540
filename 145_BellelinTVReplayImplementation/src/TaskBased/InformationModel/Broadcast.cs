/*
 * Abstract base for broadcast types. Identity comes from BaseIdentifiable, and a required,
 * non-null station identifier is stored once and exposed only through the explicit IBroadcast
 * member.
 */
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;
using System;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    internal abstract class Broadcast : BaseIdentifiable<BroadcastIdentifier>, IBroadcast
    {
        private readonly StationIdentifier _StationId;

        public Broadcast(BroadcastIdentifier id, StationIdentifier stationId)
            : base(id)
        {
            _StationId = stationId ?? throw new ArgumentNullException(nameof(stationId));
        }

        StationIdentifier IBroadcast.StationId => _StationId;
    }
}
