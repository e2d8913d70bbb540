using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    /// <summary>
    /// Caches the first successful value for the lifetime of this instance. Failed or cancelled
    /// loads are not cached, so a later call retries the live provider.
    /// </summary>
    public class LifetimeCachingValueProvider<TValue>
        : BaseValueProvider<TValue>
    {
        public LifetimeCachingValueProvider(IValueProvider<TValue> liveValueProvider)
        {
            _LiveValueProvider = liveValueProvider ?? throw new ArgumentNullException("liveValueProvider");

            _AccessLiveValueSemaphore = new SemaphoreSlim(1, 1);
        }

        protected override async Task<TValue> GetValue(Nullable<CancellationToken> cancellationToken)
        {
            /* Correctness Argument: Get the value */
            Task<TValue> operationRef = _CachedValue;

            // Fast path without the semaphore. Once a successful task is stored it is never
            // cleared, so reading it unlocked is enough.
            if (null != operationRef)
                return await operationRef.ConfigureAwait(false);


            /* Begin serializing for access to obtain the context. */
            await _AccessLiveValueSemaphore.WaitAsync(
                    cancellationToken ?? CancellationToken.None
                )
                .ConfigureAwait(false);

            try
            {
                /* Correctness Argument: re-check/obtain the cached value since it
                 * may have been updated while we waited to acquire the semaphore */
                operationRef = _CachedValue;
                // Only one caller loads at a time. Callers queued behind a failed load each start
                // a fresh load in turn.
                if (null == operationRef)
                {
                    /* Correctness Argument: We reassign the field and execute the operation
                     * that was re-checked after as single thread-safe locked operation,
                     * so we will use the rechecked value in the rest of this method. */
                    _CachedValue =
                        operationRef = _LiveValueProvider.GetValue(cancellationToken);

                    /* Correctness Argument: Wait in case it is transient so that we minimize
                     * the number of exceptions. */
                    await _CachedValue.Completion().ConfigureAwait(false);

                    /* Correctness Argument: Only cache the results if it completes successfully. */
                    if (false == _CachedValue.CompletedSuccessfully())
                        _CachedValue = null;
                }
            }
            finally
            {
                // Released even when the load throws or the wait is cancelled; otherwise every
                // later caller would block forever.
                _AccessLiveValueSemaphore.Release();
            }

            /* Correctness Argument: This task is guaranteed to be running
             * and maintained in order of execution in the semaphore. The
             * TaskExtensions.Wait() helper method is inappropriate, because
             * of the requirement to execute ConfigureAwait() */
            return await operationRef.ConfigureAwait(false);
        }

        /* Fields */
        readonly SemaphoreSlim _AccessLiveValueSemaphore;
        readonly IValueProvider<TValue> _LiveValueProvider;
        /// <summary>
        /// Null means no value has been cached yet. While a load runs it briefly holds that load's
        /// task, which a concurrent fast path may also await.
        /// </summary>
        Task<TValue> _CachedValue;
    }
}
