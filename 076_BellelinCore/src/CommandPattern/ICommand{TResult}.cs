/*
 * Command returning TResult; out lets ICommand<Derived> serve as ICommand<Base> for reference
 * types.
 */
namespace Bellelin.Core.CommandPattern
{
    public interface ICommand<out TResult>
    {
        TResult Execute();
    }
}
