/*
 * These are asynchronous counterparts of the selectors: each returns a Task of the component and
 * takes an optional nullable cancellation token that defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.ComponentSelection.TaskBased
{
    /// <summary>
    /// TComponent is invariant here, unlike in the synchronous version, because Task&lt;T&gt; is a
    /// class and cannot be covariant.
    /// </summary>
    public interface IComponentSelector<TComponent>
    {
        Task<TComponent>                    SelectComponent(CancellationToken? cancellationToken = null);
    }

    public interface IComponentSelector<TComponent, in TContext>
    {
        Task<TComponent>                    SelectComponent(TContext context, CancellationToken? cancellationToken = null);
    }
}
