/*
 * Adapts three ways of opening a media consumption session (for the current client, a given client
 * and a remote client) onto the single OpenMediaConsumptionSession method of one wrapped
 * MediaConsumptionCapability. Each override checks its request and execution context and narrows
 * the account and client identifiers to their BEP types. It then forwards ten values, and where
 * some come from differs by override. The current-client path reads client type, network type, IP
 * address and geolocation from the execution context. The given-client path reads client type and
 * network type from the request, and the remote-client path reads all four from the request. In
 * all three, the client identifier comes from the execution context.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.TypeSystem;
    using Bellelin.TV.Model.BEP;
    using Bellelin.TVReplay.API.Service;
    using Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;
    using CurrentClientRequestModel = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForCurrentClient.IRequestModel;
    using GivenClientRequestModel = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForGivenClient.IRequestModel;
    using RemoteClientRequestModel = Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSessionForRemoteClient.IRequestModel;
    using Capabilities;

    /// <summary>
    /// Adds no behaviour around the call: each override only validates, converts and reorders
    /// arguments before handing them to the wrapped capability.
    /// </summary>
    internal class MediaConsumptionCapabilityBridge : BaseMediaConsumptionCapability
    {
        #region Fields
        /// <summary>
        /// Receives every forwarded call; it is set once in the constructor and cannot be null
        /// afterwards.
        /// </summary>
        private readonly TVReplay.Implementation.TaskBased.Capabilities.MediaConsumptionCapability _BridgedMediaConsumptionCapability;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Rejects null here so the overrides need no check of their own on the wrapped capability.
        /// </summary>
        public MediaConsumptionCapabilityBridge(TVReplay.Implementation.TaskBased.Capabilities.MediaConsumptionCapability mediaConsumptionCapabilityToBridge)
        {
            _BridgedMediaConsumptionCapability = mediaConsumptionCapabilityToBridge ?? throw new ArgumentNullException(nameof(mediaConsumptionCapabilityToBridge));
        }
        #endregion Constructor

        #region Overrides
        /// <summary>
        /// Current client: client type, network type, IP address and geolocation are all read from
        /// executionContext, not from the request.
        /// </summary>
        protected override Task<IResponseModel> OpenMediaConsumptionSessionForCurrentClient(CurrentClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // A null argument yields a faulted task rather than a throw, so the
            // ArgumentNullException surfaces only when the caller awaits; the identifier checks
            // below instead throw synchronously before any task exists, so callers see both kinds
            // of failure.
            if (requestArgs is null) return Task.FromException<IResponseModel>(new ArgumentNullException(nameof(requestArgs)));
            if (executionContext is null) return Task.FromException<IResponseModel>(new ArgumentNullException(nameof(executionContext)));
            // When Types.IsOfNullable reports true, it supplies the converted identifier through
            // the out variable; on false the method throws at once. The converted bepAccountId and
            // bepClientId, not the raw properties, are what the bridged capability receives.
            if (!Types.IsOfNullable(requestArgs.AccountId, out BEPAccountIdentifier bepAccountId)) throw new ArgumentException($"Property {nameof(requestArgs.AccountId)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.", nameof(requestArgs));
            if (!Types.IsOfNullable(executionContext.ClientId, out BEPClientIdentifier bepClientId)) throw new ArgumentException($"Property {nameof(executionContext.ClientId)} is not of expected type {typeof(BEPClientIdentifier).FullName}.", nameof(requestArgs));

            // The bridged call's task is returned as is, so its result, fault or cancellation
            // reaches the caller unchanged; cancellationToken is passed through without being
            // inspected here.
            return _BridgedMediaConsumptionCapability.OpenMediaConsumptionSession(requestArgs.BroadcastId,
                requestArgs.ChannelId,
                bepAccountId,
                requestArgs.SupportedStreamingConfigurations,
                bepClientId,
                executionContext.TypeOfServiceConsumer,
                executionContext.TypeOfNetworkUsed,
                executionContext.IpAddress,
                executionContext.Geolocation,
                cancellationToken);
        }

        /// <summary>
        /// Given client: like the current-client path, except that client type and network type
        /// come from requestArgs, while IP address and geolocation still come from
        /// executionContext.
        /// </summary>
        protected override Task<IResponseModel> OpenMediaConsumptionSessionForGivenClient(GivenClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (requestArgs is null) return Task.FromException<IResponseModel>(new ArgumentNullException(nameof(requestArgs)));
            if (executionContext is null) return Task.FromException<IResponseModel>(new ArgumentNullException(nameof(executionContext)));
            if (!Types.IsOfNullable(requestArgs.AccountId, out BEPAccountIdentifier bepAccountId)) throw new ArgumentException($"Property {nameof(requestArgs.AccountId)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.", nameof(requestArgs));
            if (!Types.IsOfNullable(executionContext.ClientId, out BEPClientIdentifier bepClientId)) throw new ArgumentException($"Property {nameof(executionContext.ClientId)} is not of expected type {typeof(BEPClientIdentifier).FullName}.", nameof(requestArgs));

            return _BridgedMediaConsumptionCapability.OpenMediaConsumptionSession(requestArgs.BroadcastId,
                requestArgs.ChannelId,
                bepAccountId,
                requestArgs.SupportedStreamingConfigurations,
                bepClientId,
                requestArgs.ClientType,
                requestArgs.NetworkType,
                executionContext.IpAddress,
                executionContext.Geolocation,
                cancellationToken);
        }

        /// <summary>
        /// Remote client: client type, network type, IP address and geolocation all come from
        /// requestArgs; only the client identifier is still taken from executionContext and checked
        /// the same way.
        /// </summary>
        protected override Task<IResponseModel> OpenMediaConsumptionSessionForRemoteClient(RemoteClientRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            if (requestArgs is null) return Task.FromException<IResponseModel>(new ArgumentNullException(nameof(requestArgs)));
            if (executionContext is null) return Task.FromException<IResponseModel>(new ArgumentNullException(nameof(executionContext)));
            if (!Types.IsOfNullable(requestArgs.AccountId, out BEPAccountIdentifier bepAccountId)) throw new ArgumentException($"Property {nameof(requestArgs.AccountId)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.", nameof(requestArgs));
            if (!Types.IsOfNullable(executionContext.ClientId, out BEPClientIdentifier bepClientId)) throw new ArgumentException($"Property {nameof(executionContext.ClientId)} is not of expected type {typeof(BEPClientIdentifier).FullName}.", nameof(requestArgs));

            return _BridgedMediaConsumptionCapability.OpenMediaConsumptionSession(requestArgs.BroadcastId,
                requestArgs.ChannelId,
                bepAccountId,
                requestArgs.SupportedStreamingConfigurations,
                bepClientId,
                requestArgs.ClientType,
                requestArgs.NetworkType,
                requestArgs.IpAddress,
                requestArgs.Geolocation,
                cancellationToken);
        }
        #endregion Overrides
    }
}
