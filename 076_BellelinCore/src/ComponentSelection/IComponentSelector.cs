/*
 * Declares two selector contracts. One picks a component with no input; the other picks it from a
 * context that the caller supplies.
 */
namespace Bellelin.Core.ComponentSelection
{
    public interface IComponentSelector<out TComponent>
    {
        TComponent                          SelectComponent();
    }

    public interface IComponentSelector<out TComponent, in TContext>
    {
        TComponent                          SelectComponent(TContext context);
    }
}
