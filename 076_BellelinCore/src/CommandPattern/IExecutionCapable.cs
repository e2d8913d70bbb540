/*
 * Parameterless CanExecute check, kept apart from the Execute contracts.
 */
namespace Bellelin.Core.CommandPattern
{
    public interface IExecutionCapable
    {
        bool CanExecute();
    }
}
