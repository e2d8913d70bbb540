/*
 * Session request for a remote client: the same fields as the given-client request, plus an IP
 * address and a geographic location.
 */
using System.Collections.Generic;
using Bellelin.TV.Model;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForRemoteClient {
    public interface IRequestModel {
        BroadcastIdentifier BroadcastId { get; }

        AccountIdentifier AccountId { get; }

        ClientIdentifier ClientId { get; }

        ChannelIdentifier ChannelId { get; }

        NetworkType NetworkType { get; }

        ClientType ClientType { get; }

        /// <summary>
        /// A plain string, so the type itself enforces no address format.
        /// </summary>
        string IpAddress { get; }

        GeographicLocation Geolocation { get; }

        IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations { get; }
    }
}
