/*
 * Declares task-based providers that extend the synchronous ones with the value type set to a
 * Task, so the inherited parameterless GetValue also returns a Task. Each adds an overload with an
 * optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Providers.TaskBased
{
    public interface IValueProvider<TValue> : Bellelin.Core.Providers.IValueProvider<Task<TValue>>
    {
        Task<TValue>                        GetValue(CancellationToken? token = null);
    }

    public interface IValueProvider<in TInputContext, TOutput> : Bellelin.Core.Providers.IValueProvider<TInputContext, Task<TOutput>>
    {
        Task<TOutput>                       GetValue(TInputContext input, CancellationToken? token = null);
    }
}
