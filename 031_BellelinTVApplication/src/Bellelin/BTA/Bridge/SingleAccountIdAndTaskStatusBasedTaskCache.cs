/*
 * Caches a task per account. The status-based reuse rules from the base class still apply, but the
 * cached task is also reported stale on the first check, whenever the account id from the provider
 * changes, and when the stale-result provider flags a successfully completed result. A null
 * account id can instead short-circuit to an empty result that never reaches the cache.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Providers;

namespace Bellelin.BTA.Bridge
{
    public class SingleAccountIdAndTaskStatusBasedTaskCache<TResult>
        : StatusBasedTaskCache<TResult>
    {
        /// <summary>
        /// Account id seen at the last staleness check; it is updated as a side effect of reading
        /// IsValueStaleProvider.
        /// </summary>
        private string _CachedAccountId;

        public SingleAccountIdAndTaskStatusBasedTaskCache(
            IValueProvider<string> accountIdProvider, IValueProvider<Task<TResult>> freshTaskProvider,
            IValueProvider<TResult, bool> staleResultProvider = null,
            bool reuseIfCanceled = false, bool reuseIfCreated = true, bool reuseIfFaulted = false,
            bool reuseIfRanToCompletion = true, bool reuseIfRunning = true,
            bool reuseIfWaitingForActivation = true, bool reuseIfWaitingForChildrenToComplete = true,
            bool reuseIfWaitingToRun = true, bool allowedToRetrieveTaskOnNullAccountId = true)
            : base(freshTaskProvider,
                reuseIfCanceled, reuseIfCreated, reuseIfFaulted,
                reuseIfRanToCompletion, reuseIfRunning,
                reuseIfWaitingForActivation, reuseIfWaitingForChildrenToComplete,
                reuseIfWaitingToRun)
        {
            if (accountIdProvider == null)
                throw new ArgumentNullException(nameof(accountIdProvider));

            AccountIdProvider = accountIdProvider;
            // Without a provider, no completed result is ever judged stale on its own.
            IsStaleResultProvider = staleResultProvider ?? new ValueProvider<TResult, bool>(result => false);
            AllowedToRetrieveTaskOnNullAccountId = allowedToRetrieveTaskOnNullAccountId;
        }

        protected virtual IValueProvider<string> AccountIdProvider { get; }

        protected virtual IValueProvider<TResult, bool> IsStaleResultProvider { get; }

        protected virtual bool AllowedToRetrieveTaskOnNullAccountId { get; }

        protected override Task<TResult> GetValue()
        {
            // Returns a completed task holding default(TResult) without consulting or updating the
            // cache.
            if (!AllowedToRetrieveTaskOnNullAccountId && AccountIdProvider.GetValue() == null)
                return Task.FromResult<TResult>(default(TResult));

            return base.GetValue();
        }

        protected override IValueProvider<Task<TResult>, bool> IsValueStaleProvider
        {
            get
            {
                var accountId = AccountIdProvider.GetValue();

                // While no id is recorded, including when the provider keeps returning null or
                // empty, each read records the current id and reports stale.
                if (string.IsNullOrEmpty(_CachedAccountId))
                {
                    _CachedAccountId = accountId;
                    return new ValueProvider<Task<TResult>, bool>(true);
                }

                if (accountId == _CachedAccountId)
                {
                    return new ValueProvider<Task<TResult>, bool>(taskResult =>
                    {
                        if (base.IsValueStaleProvider.GetValue(taskResult))
                            return true;

                        // Result is read only for tasks that completed successfully, because
                        // reading it on a faulted or canceled task throws.
                        if (taskResult.IsCompleted && !taskResult.IsFaulted && !taskResult.IsCanceled &&
                            IsStaleResultProvider.GetValue(taskResult.Result))
                            return true;

                        return false;
                    });
                }

                // The account changed, so the cached task is reported stale and the new id becomes
                // the one compared next time.
                _CachedAccountId = accountId;
                return new ValueProvider<Task<TResult>, bool>(true);
            }
        }
    }
}
