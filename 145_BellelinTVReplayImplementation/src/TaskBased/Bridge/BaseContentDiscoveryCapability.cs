/*
 * Adapts the task-based content discovery interface to a class hierarchy. Each of the three
 * interface operations is implemented explicitly and forwards its request, execution context and
 * optional cancellation token, unchanged, to a protected abstract method with the same name and
 * signature. A concrete subclass supplies only those protected methods, so callers reach its logic
 * through an IContentDiscoveryCapability reference.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVReplay.API.Service;
using Bellelin.TVReplay.API.Service.TaskBased;

namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    internal abstract class BaseContentDiscoveryCapability : Bellelin.TVReplay.API.Service.TaskBased.IContentDiscoveryCapability
    {
        /// <summary>
        /// Subclasses put the real work here. The cancellation token is nullable and reaches this
        /// method exactly as the caller passed it, null included.
        /// </summary>
        protected abstract Task<API.Service.Models.GetBroadcastOffer.IResponseModel> GetBroadcastOffer(API.Service.Models.GetBroadcastOffer.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.GetOfferedBroadcasts.IResponseModel> GetOfferedBroadcasts(API.Service.Models.GetOfferedBroadcasts.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.GetOfferedChannels.IResponseModel> GetOfferedChannels(API.Service.Models.GetOfferedChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken);

        #region IContentDiscoveryCapability

        /// <summary>
        /// Inside an explicit interface member, the simple name binds to the protected abstract
        /// method and not back to this member, so the call forwards instead of recursing. Removing
        /// the abstract method would make this line fail to compile.
        /// </summary>
        Task<API.Service.Models.GetBroadcastOffer.IResponseModel> IContentDiscoveryCapability.GetBroadcastOffer(API.Service.Models.GetBroadcastOffer.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
            => GetBroadcastOffer(requestArgs, executionContext, cancellationToken);
        Task<API.Service.Models.GetOfferedBroadcasts.IResponseModel> IContentDiscoveryCapability.GetOfferedBroadcasts(API.Service.Models.GetOfferedBroadcasts.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
            => GetOfferedBroadcasts(requestArgs, executionContext, cancellationToken);
        Task<API.Service.Models.GetOfferedChannels.IResponseModel> IContentDiscoveryCapability.GetOfferedChannels(API.Service.Models.GetOfferedChannels.IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
            => GetOfferedChannels(requestArgs, executionContext, cancellationToken);

        #endregion IContentDiscoveryCapability

    }
}
