using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Base for after-operation handlers that see the operation result and return the value the
    /// intercepted method finally yields. Returning the input unchanged leaves the result as it
    /// was.
    /// </summary>
    public abstract class BaseOnAfterOperationInterventionHandler<TMethodReturn>
        : IOnAfterOperationInterventionHandler<TMethodReturn>
    {

        /// <summary>
        /// Template method to provide the return value from the operation.
        /// </summary>
        /// <param name="resultOfOperation">
        /// The result of the operation invocation.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The return value to be returned from the intervened-upon method.
        /// </returns>
        protected abstract Task<TMethodReturn> OnAfterOperation(TMethodReturn resultOfOperation, CancellationToken? token);

        /// <summary>
        /// Template method to provide the return value from the operation.
        /// </summary>
        /// <param name="resultOfOperation">
        /// The result of the operation invocation.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The return value to be returned from the intervened-upon method.
        /// </returns>
        Task<TMethodReturn> IOnAfterOperationInterventionHandler<TMethodReturn>.OnAfterOperation(TMethodReturn resultOfOperation, CancellationToken? token)
            => OnAfterOperation(resultOfOperation, token);

    }
}
