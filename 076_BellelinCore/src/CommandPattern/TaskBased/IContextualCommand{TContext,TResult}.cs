/*
 * Asynchronous contextual command returning Task<TResult>, so only TContext can carry variance.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    public interface IContextualCommand<in TContext, TResult>
    {
        Task<TResult> Execute(TContext context, CancellationToken? cancellationToken = null);
    }
}
