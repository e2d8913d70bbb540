/*
 * Minimal command contract: Execute takes no input and returns nothing.
 */
namespace Bellelin.Core.CommandPattern
{
    public interface ICommand
    {
        void Execute();
    }
}
