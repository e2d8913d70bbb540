/*
 * Asynchronous CanExecute returning Task<bool>, with an optional nullable cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    public interface IExecutionCapable
    {
        Task<bool> CanExecute(CancellationToken? cancellationToken = null);
    }
}
