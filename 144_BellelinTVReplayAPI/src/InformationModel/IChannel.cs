/*
 * A channel, identified by ChannelIdentifier, that also carries a station identifier.
 */
using Bellelin.Core.Identification;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IChannel : IIdentifiable<ChannelIdentifier>
    {
        StationIdentifier StationId { get; }
    }
}
