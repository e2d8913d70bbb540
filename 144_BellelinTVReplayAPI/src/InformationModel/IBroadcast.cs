/*
 * A broadcast, identified by BroadcastIdentifier, that also carries a station identifier.
 */
using Bellelin.Core.Identification;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IBroadcast : IIdentifiable<BroadcastIdentifier>
    {
        StationIdentifier StationId { get; }
    }
}
