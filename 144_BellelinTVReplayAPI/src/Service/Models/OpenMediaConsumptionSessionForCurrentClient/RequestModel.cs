/*
 * Request to open a replay session for the calling client, naming only account, broadcast, channel
 * and the streaming configurations the client supports. Client identity, types, address and
 * location are not part of it. Arguments are null-checked in constructor order, so the first null
 * one names the ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForCurrentClient
{
    public class RequestModel : IRequestModel
    {
        public RequestModel(AccountIdentifier accountId,
                            BroadcastIdentifier broadcastId,
                            ChannelIdentifier channelId,
                            IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            BroadcastId = broadcastId ?? throw new ArgumentNullException(nameof(broadcastId));
            ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            // The list is checked only for null; an empty list is accepted, and its order is kept
            // as given.
            SupportedStreamingConfigurations = supportedStreamingConfigurations ?? throw new ArgumentNullException(nameof(supportedStreamingConfigurations));
        }

        public BroadcastIdentifier BroadcastId { get; }
        public AccountIdentifier AccountId { get; }
        public ChannelIdentifier ChannelId { get; }
        public IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations { get; }
    }
}
