/*
 * Asynchronous CanExecute for a contravariant context, returning Task<bool>; the token defaults to
 * null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    public interface IExecutionCapable<in TContext>
    {
        Task<bool> CanExecute(TContext context, CancellationToken? cancellationToken = null);
    }
}
