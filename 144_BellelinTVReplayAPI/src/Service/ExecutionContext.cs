/*
 * Immutable holder of who is calling and how: client id, client type, network type, IP address and
 * location. The constructor stores its arguments in get-only properties without checking them, so
 * any of them, the IP address and the location included, may be null.
 */
using Bellelin.Core;
using Bellelin.TVReplay.API.InformationModel;
using ClientIdentifier = Bellelin.TV.Model.ClientIdentifier;

namespace Bellelin.TVReplay.API.Service
{
    public class ExecutionContext : IExecutionContext
    {
        public ExecutionContext(ClientIdentifier clientId, ClientType typeOfServiceConsumer, NetworkType typeOfNetworkUsed, string ipAddress, GeographicLocation geolocation)
        {
            ClientId = clientId;
            TypeOfServiceConsumer = typeOfServiceConsumer;
            TypeOfNetworkUsed = typeOfNetworkUsed;
            IpAddress = ipAddress;
            Geolocation = geolocation;
        }

        public ClientIdentifier ClientId { get; }
        public ClientType TypeOfServiceConsumer { get; }
        public NetworkType TypeOfNetworkUsed { get; }
        public string IpAddress { get; }
        public GeographicLocation Geolocation { get; }
    }
}
