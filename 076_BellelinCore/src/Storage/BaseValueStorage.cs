/*
 * Routes the interface's SetValue to a protected override and discards the value that the override
 * returns.
 */
namespace Bellelin.Core.Storage
{
    public abstract class BaseValueStorage<TValue> : IValueStorage<TValue>
    {
        protected abstract TValue SetValue(TValue value);

        void IValueStorage<TValue>.SetValue(TValue value) => SetValue(value);
    }
}
