/*
 * Declares during-operation hooks. Both return a bare Task, so they can signal completion or
 * failure but produce no value; the generic one also sees the invocation parameters.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public interface IOnOperationInterventionHandler
    {
        Task                                OnOperation(CancellationToken? token);
    }

    public interface IOnOperationInterventionHandler<TMethodParameters>
    {
        Task                                OnOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token);
    }
}
