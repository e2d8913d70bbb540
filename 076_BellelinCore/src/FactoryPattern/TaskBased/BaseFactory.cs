/*
 * Task-based versions of the factory base classes. Explicit interface Create calls forward, with
 * their optional cancellation token, to protected abstract Create methods.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.FactoryPattern.TaskBased {
    public abstract class BaseFactory<TInstance> : IFactory<TInstance> {

        /// <summary>
        /// The token is nullable, so a subclass may receive null instead of a token.
        /// </summary>
        protected abstract Task<TInstance> Create(CancellationToken? cancellationToken);

        Task<TInstance> IFactory<TInstance>.Create(CancellationToken? cancellationToken) {
            return this.Create(cancellationToken);
        }
    }

    public abstract class BaseFactory<TContext, TInstance> : IFactory<TContext, TInstance> {

        protected abstract Task<TInstance> Create(TContext context, CancellationToken? token);

        Task<TInstance> IFactory<TContext, TInstance>.Create(TContext context, CancellationToken? token) {
            return this.Create(context, token);
        }
    }
}
