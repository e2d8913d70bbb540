/*
 * Asynchronous command over a context, with an optional nullable cancellation token that defaults
 * to null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    public interface IContextualCommand<in TContext>
    {
        Task Execute(TContext context, CancellationToken? cancellationToken = null);
    }
}
