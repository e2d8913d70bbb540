/*
 * A single handler shape sees the whole call: the caller, the intervening component, a Task that
 * yields the callee, and the invocation parameters. Phases run before, during and after, and each
 * receives the previous phase's value provider. The during and after phases both produce value
 * providers of the return value. The callee has to be awaited from its Task before use.
 */
using Bellelin.Core.Providers.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.FullContextAware.TaskBased
{
    public interface IInterventionHandler<TCaller, TIntervener, TCallee, TMethodParameters, TMethodReturn>
    {
        IValueProvider<TMethodParameters>                   OnBeforeOperation(TCaller caller, TIntervener interveningComponent, Task<TCallee> callee, TMethodParameters contextAtMethodInvocation);

        IValueProvider<TMethodReturn>                       OnOperation(TCaller caller, TIntervener interveningComponent, Task<TCallee> callee, TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation);

        IValueProvider<TMethodReturn>                       OnAfterOperation(TCaller caller, TIntervener interveningComponent, Task<TCallee> callee, TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> onOperation);
    }
}
