/*
 * Command run against a context; in allows contravariant use over context types.
 */
namespace Bellelin.Core.CommandPattern
{
    public interface IContextualCommand<in TContext>
    {
        void Execute(TContext context);
    }
}
