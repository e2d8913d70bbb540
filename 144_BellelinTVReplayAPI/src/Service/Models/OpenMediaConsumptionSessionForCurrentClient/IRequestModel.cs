/*
 * Session request for the calling client: broadcast, account and channel identifiers plus
 * supported streaming configurations, with no client identity, network type or client type.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForCurrentClient {
    public interface IRequestModel {
        BroadcastIdentifier BroadcastId { get; }

        AccountIdentifier AccountId { get; }

        ChannelIdentifier ChannelId { get; }

        IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations { get; }
    }
}
