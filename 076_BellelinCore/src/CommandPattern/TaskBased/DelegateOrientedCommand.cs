/*
 * Turns a delegate into a command: the constructor stores the function and rejects null, and
 * Execute calls it with the caller's token, which may be null, returning whatever task it
 * produces.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    public class DelegateOrientedCommand : BaseCommand
    {
        public DelegateOrientedCommand(Func<CancellationToken?, Task> executeDelegate)
        {
            _ExecuteDelegate = executeDelegate ?? throw new ArgumentNullException(nameof(executeDelegate));
        }

        protected override Task Execute(CancellationToken? cancellationToken)
        {
            // Nothing wraps this call, so a synchronous throw from the delegate propagates out of
            // Execute instead of becoming a faulted task.
            return _ExecuteDelegate(cancellationToken);
        }

        private readonly Func<CancellationToken?, Task> _ExecuteDelegate;
    }

    public class DelegateOrientedCommand<TResult> : BaseCommand<TResult>
    {
        public DelegateOrientedCommand(Func<CancellationToken?, Task<TResult>> executeDelegate)
        {
            _ExecuteDelegate = executeDelegate ?? throw new ArgumentNullException(nameof(executeDelegate));
        }

        protected override Task<TResult> Execute(CancellationToken? cancellationToken)
        {
            return _ExecuteDelegate(cancellationToken);
        }

        private readonly Func<CancellationToken?, Task<TResult>> _ExecuteDelegate;
    }
}
