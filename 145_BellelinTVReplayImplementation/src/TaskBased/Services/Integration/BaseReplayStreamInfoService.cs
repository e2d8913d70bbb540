/*
 * Exposes the replay stream lookup only through an explicit implementation of
 * IReplayStreamInfoService, which forwards every argument unchanged to a protected abstract method
 * with the same signature. Derived classes supply the lookup, while callers must hold the object
 * as the interface to reach it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TVReplay.API.Service.Models;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration
{
    internal abstract class BaseReplayStreamInfoService : IReplayStreamInfoService
    {
        /// <summary>
        /// Derived classes implement the actual lookup here and receive the same ten arguments,
        /// including a possibly null cancellation token, that the interface call was given.
        /// </summary>
        protected abstract Task<ReplayStreamInfoResponse> GetInfoForClient(Bellelin.TV.Model.BroadcastIdentifier broadcastId, Bellelin.TV.Model.ChannelIdentifier channelId, Bellelin.TV.Model.BEP.BEPAccountIdentifier accountId, IReadOnlyList<Bellelin.TVReplay.API.InformationModel.StreamingConfiguration> supportedStreamingConfigurations, Bellelin.TV.Model.BEP.BEPClientIdentifier clientId, Bellelin.TVReplay.API.InformationModel.ClientType clientType, Bellelin.TVReplay.API.InformationModel.NetworkType networkType, string ipAddress, Bellelin.TVReplay.API.InformationModel.GeographicLocation geolocation, CancellationToken? cancellationToken);

        Task<ReplayStreamInfoResponse> IReplayStreamInfoService.GetInfoForClient(Bellelin.TV.Model.BroadcastIdentifier broadcastId, Bellelin.TV.Model.ChannelIdentifier channelId, Bellelin.TV.Model.BEP.BEPAccountIdentifier accountId, IReadOnlyList<Bellelin.TVReplay.API.InformationModel.StreamingConfiguration> supportedStreamingConfigurations, Bellelin.TV.Model.BEP.BEPClientIdentifier clientId, Bellelin.TVReplay.API.InformationModel.ClientType clientType, Bellelin.TVReplay.API.InformationModel.NetworkType networkType, string ipAddress, Bellelin.TVReplay.API.InformationModel.GeographicLocation geolocation, CancellationToken? cancellationToken)
        {
            // Passes the arguments in the same order and returns the derived task directly,
            // without awaiting it, so its result or fault reaches the caller as the derived class
            // produced it.
            return GetInfoForClient(broadcastId, channelId, accountId, supportedStreamingConfigurations, clientId,
                                    clientType, networkType, ipAddress, geolocation, cancellationToken);
        }
    }
}
