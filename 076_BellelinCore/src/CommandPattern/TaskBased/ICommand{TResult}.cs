/*
 * Asynchronous command with a result; TResult stays invariant because Task<TResult> is invariant.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased {
    public interface ICommand<TResult> {
        Task<TResult> Execute(CancellationToken? cancellationToken = null);
    }
}
