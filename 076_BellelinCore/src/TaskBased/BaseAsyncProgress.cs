/*
 * Routes the explicit IAsyncProgress Report to a protected abstract Report, so subclasses supply
 * the reporting while callers must go through the interface.
 */
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.Core.TaskBased
{
    public abstract class BaseAsyncProgress<T> : IAsyncProgress<T>
    {

        protected abstract Task Report(T value, CancellationToken? cancellationToken);


        Task IAsyncProgress<T>.Report(T value, CancellationToken? cancellationToken)
        {
            return Report(value, cancellationToken);
        }

    }
}
