/*
 * Declares single-phase after-operation hooks. The plain one runs with only a cancellation token;
 * the generic one receives the operation's result and returns a Task of a TMethodReturn.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public interface IOnAfterOperationInterventionHandler
    {
        Task                                OnAfterOperation(CancellationToken? token);
    }

    public interface IOnAfterOperationInterventionHandler<TMethodReturn>
    {
        Task<TMethodReturn>                 OnAfterOperation(TMethodReturn resultOfOperation, CancellationToken? token);
    }
}
