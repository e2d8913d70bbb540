/*
 * Asynchronous command; the cancellation token is nullable and defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased {
    public interface ICommand {
        Task Execute(CancellationToken? cancellationToken = null);
    }
}
