/*
 * Lets a caller set a context through a write-only property and clear it again.
 */
namespace Bellelin.Core.Context
{
    public interface IContextualizable<TContext>
    {
        void                                ClearContext();

        TContext                            Context { set;}
    }
}
