using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Base for before-operation handlers that receive the invocation context and return the
    /// parameters to use. Returning the context unchanged keeps the original arguments.
    /// </summary>
    public abstract class BaseOnBeforeOperationInterventionHandler<TMethodParameters>
        : IOnBeforeOperationInterventionHandler<TMethodParameters>
    {

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The arguments for the operation.
        /// </returns>
        protected abstract Task<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token);

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The arguments for the operation.
        /// </returns>
        Task<TMethodParameters> IOnBeforeOperationInterventionHandler<TMethodParameters>.OnBeforeOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
            => OnBeforeOperation(contextAtMethodInvocation, token);

    }
}
