using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Base for operation handlers that receive the invocation context. Subclasses supply the task;
    /// the interface member just forwards the context and token.
    /// </summary>
    public abstract class BaseOnOperationInterventionHandler<TMethodParameters>
        : IOnOperationInterventionHandler<TMethodParameters>
    {

        /// <summary>
        /// Template method to provide arguments for the operation call.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The operation to be invoked.
        /// </returns>
        protected abstract Task OnOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token);

        /// <summary>
        /// Template method to provide arguments for the operation call.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The operation to be invoked.
        /// </returns>
        Task IOnOperationInterventionHandler<TMethodParameters>.OnOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
            => OnOperation(contextAtMethodInvocation, token);

    }
}
