using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Base for operation handlers of parameterless operations. The explicit interface member only
    /// forwards to the protected template method.
    /// </summary>
    public abstract class BaseOnOperationInterventionHandler : IOnOperationInterventionHandler
    {

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        protected abstract Task OnOperation(CancellationToken? token);

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The operation to be invoked.
        /// </returns>
        Task IOnOperationInterventionHandler.OnOperation(CancellationToken? token)
            => OnOperation(token);

    }
}
