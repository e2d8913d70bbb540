/*
 * Wraps a synchronous selector for use where a task-based selector is expected, running the
 * selection on the caller's thread and returning an already completed task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.ComponentSelection.TaskBased
{
    public class SyncToAsyncComponentSelectorAdapter<TComponent> : BaseComponentSelector<TComponent>
    {
        public SyncToAsyncComponentSelectorAdapter(Bellelin.Core.ComponentSelection.IComponentSelector<TComponent> selectorToAdapt)
        {
            if (selectorToAdapt == null)
            {
                throw new ArgumentNullException(nameof(selectorToAdapt));
            }

            ComponentSelectorBeingAdapted = selectorToAdapt;
        }

        protected virtual Bellelin.Core.ComponentSelection.IComponentSelector<TComponent> ComponentSelectorBeingAdapted { get; }

        protected override Task<TComponent> SelectComponent(CancellationToken? cancellationToken)
        {
            // The token is ignored, and an exception from the wrapped selector is thrown from this
            // call rather than returned as a faulted task.
            return Task.FromResult(ComponentSelectorBeingAdapted.SelectComponent());
        }
    }
}
