/*
 * Synchronous selector bases: each explicit interface SelectComponent forwards, with its context
 * in the two-parameter form, to a protected abstract SelectComponent that subclasses implement.
 */
namespace Bellelin.Core.ComponentSelection
{
    public abstract class BaseComponentSelector<TComponent> : IComponentSelector<TComponent>
    {
        TComponent IComponentSelector<TComponent>.SelectComponent()
        {
            return SelectComponent();
        }

        protected abstract TComponent SelectComponent();
    }

    public abstract class BaseComponentSelector<TComponent, TContext> : IComponentSelector<TComponent, TContext>
    {
        TComponent IComponentSelector<TComponent, TContext>.SelectComponent(TContext context)
        {
            return SelectComponent(context);
        }

        protected abstract TComponent SelectComponent(TContext context);
    }
}
