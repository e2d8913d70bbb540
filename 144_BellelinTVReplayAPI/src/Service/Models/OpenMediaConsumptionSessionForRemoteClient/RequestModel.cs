/*
 * Request to open a replay session for a remote client, adding its IP address and geographic
 * location to the named-client fields. Account, broadcast, channel and client id are checked
 * first, then IP address, location and configurations. For example, with client id and IP both
 * null, the exception names clientId.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForRemoteClient
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId,
                            BroadcastIdentifier broadcastId,
                            ChannelIdentifier channelId,
                            ClientIdentifier clientId,
                            ClientType clientType,
                            NetworkType networkType,
                            string ipAddress,
                            GeographicLocation geolocation,
                            IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            BroadcastId = broadcastId ?? throw new ArgumentNullException(nameof(broadcastId));
            ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            ClientId = clientId ?? throw new ArgumentNullException(nameof(clientId));
            // Client and network types are stored without a null check, so Undefined, being null,
            // is accepted here.
            NetworkType = networkType ;
            ClientType = clientType ;
            // The IP address is rejected only when null; an empty or malformed string is kept as
            // given. The location is likewise checked only for null, because GeographicLocation
            // checked its ranges when it was built.
            IpAddress = ipAddress ?? throw new ArgumentNullException(nameof(ipAddress));
            Geolocation = geolocation ?? throw new ArgumentNullException(nameof(geolocation));
            SupportedStreamingConfigurations = supportedStreamingConfigurations ?? throw new ArgumentNullException(nameof(supportedStreamingConfigurations));
        }

        public BroadcastIdentifier BroadcastId { get; }
        public AccountIdentifier AccountId { get; }
        public ClientIdentifier ClientId { get; }
        public ChannelIdentifier ChannelId { get; }
        public NetworkType NetworkType { get; }
        public ClientType ClientType { get; }
        public string IpAddress { get; }
        public GeographicLocation Geolocation { get; }
        public IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations { get; }

    }

}
