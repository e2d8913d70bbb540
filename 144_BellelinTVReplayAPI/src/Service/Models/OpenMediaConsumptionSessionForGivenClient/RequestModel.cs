/*
 * Request to open a replay session for a named client, carrying that client's id, client type and
 * network type, along with account, broadcast, channel and the supported streaming configurations.
 * Account, broadcast, channel and client id are checked in that order before the configurations,
 * so with channel and client id both null the exception names channelId.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForGivenClient
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId,
                            BroadcastIdentifier broadcastId,
                            ChannelIdentifier channelId,
                            ClientIdentifier clientId,
                            ClientType clientType,
                            NetworkType networkType,
                            IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            BroadcastId = broadcastId ?? throw new ArgumentNullException(nameof(broadcastId));
            ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            ClientId = clientId ?? throw new ArgumentNullException(nameof(clientId));
            // Network and client types are not null-checked, so Undefined, which is null, is
            // stored as is. Every other argument throws ArgumentNullException when null, and an
            // empty configuration list still passes.
            NetworkType = networkType;
            ClientType = clientType;
            SupportedStreamingConfigurations = supportedStreamingConfigurations ?? throw new ArgumentNullException(nameof(supportedStreamingConfigurations));
        }

        public BroadcastIdentifier BroadcastId { get; }
        public AccountIdentifier AccountId { get; }
        public ClientIdentifier ClientId { get; }
        public ChannelIdentifier ChannelId { get; }
        public NetworkType NetworkType { get; }
        public ClientType ClientType { get; }
        public IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations { get; }
    }
}
