/*
 * Decorates a value provider so that only one GetValue call at a time reaches the wrapped
 * provider; other callers queue on a single-slot semaphore.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    public class SequentialExecutingValueProvider<TValue> : DecoratingValueProvider<TValue>
    {
        private SemaphoreSlim _Semaphore = new SemaphoreSlim(1, 1);

        public SequentialExecutingValueProvider(IValueProvider<TValue> decoratedValueProvider) : base(decoratedValueProvider)
        {
        }

        protected override async Task<TValue> GetValue(CancellationToken? cancellationToken)
        {
            // The wait is not given the cancellation token, so a queued caller keeps waiting even
            // after its token is cancelled.
            await _Semaphore.WaitAsync();
            try
            {
                TValue result = await base.GetValue(cancellationToken);

                return result;
            }
            finally
            {
                // Released in finally so that a faulting inner call does not block every later
                // caller.
                _Semaphore.Release();
            }
        }
    }
}
