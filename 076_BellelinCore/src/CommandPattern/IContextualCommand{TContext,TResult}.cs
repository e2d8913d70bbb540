/*
 * Command taking a context and returning a result, contravariant in the context and covariant in
 * the result.
 */
namespace Bellelin.Core.CommandPattern
{
    public interface IContextualCommand<in TContext, out TResult>
    {
        TResult Execute(TContext context);
    }
}
