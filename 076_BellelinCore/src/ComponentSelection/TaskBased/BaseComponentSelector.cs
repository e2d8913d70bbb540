/*
 * Task-based selector bases: the explicit interface SelectComponent forwards its context, when
 * present, and the nullable token unchanged to a protected abstract method.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.ComponentSelection.TaskBased
{
    public abstract class BaseComponentSelector<TComponent> : IComponentSelector<TComponent>
    {
        Task<TComponent> IComponentSelector<TComponent>.SelectComponent(CancellationToken? cancellationToken)
        {
            return SelectComponent(cancellationToken);
        }

        protected abstract Task<TComponent> SelectComponent(CancellationToken? cancellationToken);
    }

    public abstract class BaseComponentSelector<TComponent, TContext> : IComponentSelector<TComponent, TContext>
    {
        /// <summary>
        /// Returns the subclass task without awaiting it, so faults and cancellation pass through
        /// as they are.
        /// </summary>
        Task<TComponent> IComponentSelector<TComponent, TContext>.SelectComponent(TContext context, CancellationToken? cancellationToken)
        {
            return SelectComponent(context, cancellationToken);
        }

        protected abstract Task<TComponent> SelectComponent(TContext context, CancellationToken? cancellationToken);
    }
}
