using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration
{
    /// <summary>
    /// Facade to Replay Stream Service (RSS).
    /// </summary>
    internal interface IReplayStreamInfoService
    {
        /// <summary>
        /// Returns information about a replay stream playable on a given client.
        /// </summary>
        /// <param name="broadcastId">The broadcast identifier.</param>
        /// <param name="channelId">The channel identifier.</param>
        /// <param name="accountId">The BEP account identifier.</param>
        /// <param name="supportedStreamingConfigurations">The video codecs supported by the client.</param>
        /// <param name="clientId">The client identifier.</param>
        /// <param name="clientType">The client applicaton type (BEP, Hunting etc...)</param>
        /// <param name="networkType">The client network type (IMS, EMS..)</param>
        /// <param name="ipAddress">The client IP address (The SHARED SCHEDULE SERVICE Server EndPoint IP Address as provided by the client, if any)</param>
        /// <param name="geolocation">The client geolocation in ISO3166 format as provided by the client, if any.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        Task<ReplayStreamInfoResponse> GetInfoForClient(BroadcastIdentifier broadcastId, ChannelIdentifier channelId, BEPAccountIdentifier accountId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, BEPClientIdentifier clientId, ClientType clientType, NetworkType networkType, string ipAddress = null, GeographicLocation geolocation = null, CancellationToken? cancellationToken = null);
    }
}
