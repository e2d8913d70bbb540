/*
 * Stores a value, either by itself or for a given context, through a synchronous SetValue with no
 * result.
 */
namespace Bellelin.Core.Storage
{
    public interface IValueStorage<in TValue>
    {
        void                                SetValue(TValue value);
    }

    public interface IValueStorage<in TContext, in TValue>
    {
        void                                SetValue(TContext context, TValue value);
    }
}
