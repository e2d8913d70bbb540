using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Base for parameterless before-operation handlers. The interface member forwards to the
    /// protected template, so the stage is only reachable through the interface.
    /// </summary>
    public abstract class BaseOnBeforeOperationInterventionHandler : IOnBeforeOperationInterventionHandler
    {

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        protected abstract Task OnBeforeOperation(CancellationToken? token);

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        Task IOnBeforeOperationInterventionHandler.OnBeforeOperation(CancellationToken? token)
            => OnBeforeOperation(token);

    }
}
