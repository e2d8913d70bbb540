/*
 * Bridges the task-based entitlement discovery interface to subclasses by implementing its four
 * operations explicitly. Each call, with its request, execution context and nullable cancellation
 * token, is forwarded to a matching protected abstract method. No state is held and no argument is
 * checked or changed here, so validation, cancellation handling and error responses are left to
 * the subclass. Because the interface members are explicit, code holding the concrete type cannot
 * call them directly and must go through an IEntitlementDiscoveryCapability reference.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements;
using Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts;
using Bellelin.TVReplay.API.Service.Models.GetEntitledChannels;
using Bellelin.TVReplay.API.Service.Models.GetEntitlements;
using Bellelin.TVReplay.API.Service.TaskBased;

namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    internal abstract class BaseEntitlementDiscoveryCapability : Bellelin.TVReplay.API.Service.TaskBased.IEntitlementDiscoveryCapability
    {
        /// <summary>
        /// Each abstract method's name mirrors an interface member. The Models namespaces are
        /// written out in full because all four imported model namespaces declare IRequestModel and
        /// IResponseModel, so the simple names would be ambiguous.
        /// </summary>
        protected abstract Task<API.Service.Models.GetBroadcastEntitlements.IResponseModel> GetBroadcastEntitlements(API.Service.Models.GetBroadcastEntitlements.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.GetEntitledBroadcasts.IResponseModel> GetEntitledBroadcasts(API.Service.Models.GetEntitledBroadcasts.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.GetEntitledChannels.IResponseModel> GetEntitledChannels(API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.GetEntitlements.IResponseModel> GetEntitlements(API.Service.Models.GetEntitlements.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);

        #region IEntitlementDiscoveryCapability

        /// <summary>
        /// The returned task is handed straight back. Whatever the subclass produces, whether a
        /// result, a faulted task or a synchronous throw, reaches the caller as is.
        /// </summary>
        Task<API.Service.Models.GetBroadcastEntitlements.IResponseModel> IEntitlementDiscoveryCapability.GetBroadcastEntitlements(API.Service.Models.GetBroadcastEntitlements.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
            => GetBroadcastEntitlements(requestArgs, executionContext, cancellationToken);
        Task<API.Service.Models.GetEntitledBroadcasts.IResponseModel> IEntitlementDiscoveryCapability.GetEntitledBroadcasts(API.Service.Models.GetEntitledBroadcasts.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
            => GetEntitledBroadcasts(requestArgs, executionContext, cancellationToken);
        Task<API.Service.Models.GetEntitledChannels.IResponseModel> IEntitlementDiscoveryCapability.GetEntitledChannels(API.Service.Models.GetEntitledChannels.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
            => GetEntitledChannels(requestArgs, executionContext, cancellationToken);
        Task<API.Service.Models.GetEntitlements.IResponseModel> IEntitlementDiscoveryCapability.GetEntitlements(API.Service.Models.GetEntitlements.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
            => GetEntitlements(requestArgs, executionContext, cancellationToken);

        #endregion IEntitlementDiscoveryCapability
    }
}
