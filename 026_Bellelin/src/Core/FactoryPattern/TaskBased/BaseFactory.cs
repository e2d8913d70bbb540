/*
 * Asynchronous factory base: the explicit IFactory.Create passes the optional cancellation token
 * unchanged to the protected abstract Create that subclasses supply.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.FactoryPattern.TaskBased
{
    public abstract class BaseFactory<TInstance> : IFactory<TInstance>
    {
        protected abstract Task<TInstance> Create(CancellationToken? cancellationToken);

        Task<TInstance> IFactory<TInstance>.Create(CancellationToken? cancellationToken)
        {
            return Create(cancellationToken);
        }
    }
}
