/*
 * Declares before-operation hooks. The plain one takes only a cancellation token; the generic one
 * gets the invocation parameters and returns a Task of parameters, which may be the same ones or
 * others.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public interface IOnBeforeOperationInterventionHandler
    {
        Task                                OnBeforeOperation(CancellationToken? token);
    }

    public interface IOnBeforeOperationInterventionHandler<TMethodParameters>
    {
        Task<TMethodParameters>             OnBeforeOperation(TMethodParameters  contextAtMethodInvocation, CancellationToken? token);
    }
}
