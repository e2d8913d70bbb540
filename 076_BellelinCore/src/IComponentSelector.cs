/*
 * Two obsolete selector contracts share one name and differ by arity: one picks a component with
 * no input, the other from a contravariant context, and both return the component as a Task.
 */
using System.Threading.Tasks;

namespace Bellelin.Core
{
    [System.Obsolete("2019/02/05: Use the Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector interface instead.")]
    public interface IComponentSelector<TComponent> {
        Task<TComponent> SelectComponent();
    }

    [System.Obsolete("2019/02/05: Use the Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector interface instead.")]
    public interface IComponentSelector<TComponent, in TContext> {
        Task<TComponent> SelectComponent(TContext context);
    }
}
