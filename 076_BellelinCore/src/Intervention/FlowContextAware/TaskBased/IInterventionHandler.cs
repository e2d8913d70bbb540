/*
 * Declares hooks that run around an operation in three phases: before, during and after. Each
 * later phase receives what earlier phases produced, such as the before-phase Task or value
 * provider, the operation and the during-phase Task, so a handler can await or inspect them in
 * order. The four interfaces differ by whether the operation has parameters and a return value.
 * Handlers that take parameters receive the invocation's parameters and return parameters through
 * a value provider. Handlers with a return value hand back a value provider of the result.
 */
namespace Bellelin.Core.Intervention.FlowContextAware.TaskBased
{
    using Bellelin.Core.Providers.TaskBased;
    using System.Threading;
    using System.Threading.Tasks;

    public interface IInterventionHandler
    {
        Task                                OnBeforeOperation(CancellationToken? token);

        Task                                OnOperation(Task onBeforeOperation, CancellationToken? token);

        Task                                OnAfterOperation(Task onBeforeOperation, Task operation, Task onOperation, CancellationToken? token);
    }

    public interface IInterventionHandler<TMethodParameters>
    {
        IValueProvider<TMethodParameters>   OnBeforeOperation(TMethodParameters contextAtMethodInvocation);

        Task                                OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token);

        Task                                OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, Task operation, Task onOperation, CancellationToken? token);
    }

    public interface IInterventionHandler<TMethodParameters, TMethodReturn>
    {
        IValueProvider<TMethodParameters>   OnBeforeOperation(TMethodParameters contextAtMethodInvocation);

        Task                                OnOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, CancellationToken? token);

        /// <summary>
        /// This after phase takes no cancellation token; it receives the operation as a value
        /// provider of its return value and returns one in turn.
        /// </summary>
        IValueProvider<TMethodReturn>       OnAfterOperation(TMethodParameters contextAtMethodInvocation, IValueProvider<TMethodParameters> onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation);
    }

    public interface IParameterlessInterventionHandler<TMethodReturn>
    {
        Task                                OnBeforeOperation(CancellationToken? token);

        Task                                OnOperation(Task onBeforeOperation, CancellationToken? token);

        IValueProvider<TMethodReturn>       OnAfterOperation(Task onBeforeOperation, IValueProvider<TMethodReturn> operation, Task onOperation);
    }
}
