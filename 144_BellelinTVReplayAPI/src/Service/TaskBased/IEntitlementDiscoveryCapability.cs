/*
 * Asynchronous entitlement discovery contract with four operations: entitled channels, entitled
 * broadcasts, entitlements, and broadcast entitlements. Every method has the same shape as the
 * content discovery operations: an operation-specific request model, an optional execution context
 * and an optional nullable cancellation token, returning a task of that operation's response
 * model.
 */
using System.Threading;
using System.Threading.Tasks;
using GetBroadcastEntitlements = Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements;
using GetEntitledBroadcasts = Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts;
using GetEntitledChannels = Bellelin.TVReplay.API.Service.Models.GetEntitledChannels;
using GetEntitlements = Bellelin.TVReplay.API.Service.Models.GetEntitlements;

namespace Bellelin.TVReplay.API.Service.TaskBased {
    public interface IEntitlementDiscoveryCapability {
        Task<GetEntitledChannels.IResponseModel> GetEntitledChannels(GetEntitledChannels.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);

        Task<GetEntitledBroadcasts.IResponseModel> GetEntitledBroadcasts(GetEntitledBroadcasts.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);

        Task<GetEntitlements.IResponseModel> GetEntitlements(GetEntitlements.IRequestModel requestArgs,
            IExecutionContext executionContext = null, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The cancellation token is nullable and defaults to null, so omitting it passes null, not
        /// a token value.
        /// </summary>
        Task<GetBroadcastEntitlements.IResponseModel> GetBroadcastEntitlements(
            GetBroadcastEntitlements.IRequestModel requestArgs, IExecutionContext executionContext = null,
            CancellationToken? cancellationToken = null);
    }
}
