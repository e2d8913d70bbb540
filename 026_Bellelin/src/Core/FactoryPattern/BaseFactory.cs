/*
 * Forwards the explicit IFactory.Create to a protected abstract Create for subclasses.
 */
namespace Bellelin.Core.FactoryPattern
{
    public abstract class BaseFactory<TInstance> : IFactory<TInstance>
    {
        protected abstract TInstance Create();

        TInstance IFactory<TInstance>.Create()
        {
            return Create();
        }
    }
}
