/*
 * Routes the asynchronous storage interface's SetValue to a protected override, passing the token
 * through and returning the override's task unchanged.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Storage.TaskBased
{
    public abstract class BaseValueStorage<TValue> : IValueStorage<TValue>
    {
        protected abstract Task SetValue(TValue value, CancellationToken? cancellationToken);

        Task IValueStorage<TValue>.SetValue(TValue value, CancellationToken? cancellationToken) => SetValue(value, cancellationToken);
    }
}
