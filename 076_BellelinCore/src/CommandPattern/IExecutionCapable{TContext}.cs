/*
 * CanExecute check for a given context; TContext is contravariant.
 */
namespace Bellelin.Core.CommandPattern
{
    public interface IExecutionCapable<in TContext>
    {
        bool CanExecute(TContext context);
    }
}
