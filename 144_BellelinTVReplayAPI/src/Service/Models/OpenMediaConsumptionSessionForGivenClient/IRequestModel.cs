/*
 * Session request for a named client, adding the client identifier, network type and client type
 * to the broadcast, account and channel identifiers.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForGivenClient {
    public interface IRequestModel {
        BroadcastIdentifier BroadcastId { get; }

        AccountIdentifier AccountId { get; }

        ClientIdentifier ClientId { get; }

        ChannelIdentifier ChannelId { get; }

        NetworkType NetworkType { get; }

        ClientType ClientType { get; }

        /// <summary>
        /// An indexed read-only list, so configurations can be read by position.
        /// </summary>
        IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations { get; }
    }
}
