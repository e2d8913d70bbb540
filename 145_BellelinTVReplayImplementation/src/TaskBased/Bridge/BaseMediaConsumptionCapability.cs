/*
 * Forwards the three task-based ways of opening a media consumption session, for the current
 * client, a given client or a remote client. Each comes in through an explicit interface member
 * and goes to a protected abstract method that subclasses implement. Each request has its own
 * model type, yet every path returns the same OpenMediaConsumptionSession response model, so
 * callers handle the outcome one way whatever the client kind.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVReplay.API.Service.TaskBased;

namespace Bellelin.TVReplay.Implementation.TaskBased.Bridge
{
    internal abstract class BaseMediaConsumptionCapability : Bellelin.TVReplay.API.Service.TaskBased.IMediaConsumptionCapability
    {
        /// <summary>
        /// Only the request type differs between these three signatures. The execution context and
        /// the nullable cancellation token are the same for each.
        /// </summary>
        protected abstract Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForCurrentClient(API.Service.Models.OpenMediaConsumptionSessionForCurrentClient.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForGivenClient(API.Service.Models.OpenMediaConsumptionSessionForGivenClient.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);
        protected abstract Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> OpenMediaConsumptionSessionForRemoteClient(API.Service.Models.OpenMediaConsumptionSessionForRemoteClient.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken);

        #region IMediaConsumptionCapability

        /// <summary>
        /// The interface member is explicit, so the name inside it binds to the protected abstract
        /// method and the call forwards rather than recursing. The arguments, including a null
        /// token, pass through unchanged.
        /// </summary>
        Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> IMediaConsumptionCapability.OpenMediaConsumptionSessionForCurrentClient(API.Service.Models.OpenMediaConsumptionSessionForCurrentClient.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
            => OpenMediaConsumptionSessionForCurrentClient(requestArgs, executionContext, cancellationToken);
        Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> IMediaConsumptionCapability.OpenMediaConsumptionSessionForGivenClient(API.Service.Models.OpenMediaConsumptionSessionForGivenClient.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
            => OpenMediaConsumptionSessionForGivenClient(requestArgs, executionContext, cancellationToken);
        Task<API.Service.Models.OpenMediaConsumptionSession.IResponseModel> IMediaConsumptionCapability.OpenMediaConsumptionSessionForRemoteClient(API.Service.Models.OpenMediaConsumptionSessionForRemoteClient.IRequestModel requestArgs, API.Service.IExecutionContext executionContext, CancellationToken? cancellationToken)
            => OpenMediaConsumptionSessionForRemoteClient(requestArgs, executionContext, cancellationToken);

        #endregion IMediaConsumptionCapability
    }
}
