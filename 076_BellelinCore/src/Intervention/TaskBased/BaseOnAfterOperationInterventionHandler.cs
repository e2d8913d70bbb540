using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Base for parameterless after-operation handlers. The explicit interface implementation
    /// routes callers through the protected template method, so subclasses override one member and
    /// the interface stays a thin pass-through.
    /// </summary>
    public abstract class BaseOnAfterOperationInterventionHandler : IOnAfterOperationInterventionHandler
    {

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        protected abstract Task OnAfterOperation(CancellationToken? token);

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        Task IOnAfterOperationInterventionHandler.OnAfterOperation(CancellationToken? token)
            => OnAfterOperation(token);

    }
}
