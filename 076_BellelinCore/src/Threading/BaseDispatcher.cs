/*
 * Implements the IDispatcher contract explicitly and passes both Dispatch overloads, with their
 * operation and optional token unchanged, to protected abstract Invoke methods. Subclasses supply
 * the actual execution strategy, and callers can reach it only through the interface.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Threading
{
    public abstract class BaseDispatcher : IDispatcher
    {
        #region IDispatcher
        Task<bool?> IDispatcher.Dispatch(Action operation, CancellationToken? cancellationToken)
        {
            return Invoke(operation, cancellationToken);
        }

        Task<bool?> IDispatcher.Dispatch(Func<CancellationToken?, Task> operation, CancellationToken? cancellationToken)
        {
            return Invoke(operation, cancellationToken);
        }
        #endregion

        protected abstract Task<bool?> Invoke(Action operation, CancellationToken? cancellationToken);
        protected abstract Task<bool?> Invoke(Func<CancellationToken?, Task> operation, CancellationToken? cancellationToken);
    }
}
