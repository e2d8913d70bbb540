/*
 * Read-only view of the caller's client id, client and network types, IP address and location. The
 * aliases bind ClientIdentifier and GeographicLocation to their full type names.
 */
using ClientIdentifier = Bellelin.TV.Model.ClientIdentifier;
using GeographicLocation = Bellelin.TVReplay.API.InformationModel.GeographicLocation;

namespace Bellelin.TVReplay.API.Service
{
    public interface IExecutionContext
    {
        ClientIdentifier ClientId { get; }
        InformationModel.ClientType TypeOfServiceConsumer { get; }
        InformationModel.NetworkType TypeOfNetworkUsed { get; }
        string IpAddress { get; }
        GeographicLocation Geolocation { get; }
    }
}
