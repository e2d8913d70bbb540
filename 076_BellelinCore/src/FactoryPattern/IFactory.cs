/*
 * Declares two factory shapes. One creates an instance from nothing and the other from a context;
 * generic arity lets both share one name.
 */
namespace Bellelin.Core.FactoryPattern
{
    public interface IFactory<out TInstance>
    {
        TInstance                           Create();
    }

    public interface IFactory<in TContext, out TInstance>
    {
        TInstance                           Create(TContext context);
    }
}
