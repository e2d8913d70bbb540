/*
 * Caches a task per account. The task held by the base cache is reused until one of three things
 * happens: the account ID from the account provider changes, the base status rules call the task
 * stale, or the result check judges a successfully finished result stale. GetValue can return a
 * completed default result straight away when no account ID is available. The staleness getter
 * updates the remembered account ID each time it is read. So the first read after a change reports
 * stale once, and later reads go back to the status and result checks.
 */
using Bellelin.Core;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;

using System;
using System.Threading.Tasks;


namespace Bellelin.SELTANEX.Bridge
{
    public class SingleAccountIdAndTaskStatusBasedTaskCache<TResult> : StatusBasedTaskCache<TResult>
    {
        /// <summary>
        /// Last account ID seen by IsValueStaleProvider. It is written only inside that getter, and
        /// null or empty means nothing is remembered yet.
        /// </summary>
        private string _CachedAccountId;

        #region Constructors

        /// <summary>
        /// The reuse flags go straight to the base cache; by default canceled and faulted tasks are
        /// not reused and every other status is. A missing stale-result check becomes one that
        /// treats every result as fresh, so only account changes and task status decide staleness.
        /// </summary>
        public SingleAccountIdAndTaskStatusBasedTaskCache(IValueProvider<string> accountIdProvider, IValueProvider<Task<TResult>> freshTaskProvider, IValueProvider<TResult, Boolean> staleResultProvider = null, Boolean reuseIfCanceled = false, Boolean reuseIfCreated = true, Boolean reuseIfFaulted = false, Boolean reuseIfRanToCompletion = true, Boolean reuseIfRunning = true, Boolean reuseIfWaitingForActivation = true, Boolean reuseIfWaitingForChildrenToComplete = true, Boolean reuseIfWaitingToRun = true, Boolean allowedToRetrieveTaskOnNullAccountId = true) : base(freshTaskProvider, reuseIfCanceled, reuseIfCreated, reuseIfFaulted, reuseIfRanToCompletion, reuseIfRunning, reuseIfWaitingForActivation, reuseIfWaitingForChildrenToComplete, reuseIfWaitingToRun)
        {
            AccountIdProvider = accountIdProvider ?? throw new ArgumentNullException(nameof(accountIdProvider));
            IsStaleResultProvider = staleResultProvider ?? new ValueProvider<TResult, Boolean>(result => false);
            AllowedToRetrieveTaskOnNullAccountId = allowedToRetrieveTaskOnNullAccountId;
        }

        #endregion

        #region Properties

        protected virtual IValueProvider<string> AccountIdProvider
        {
            get;
        }

        protected virtual IValueProvider<TResult, bool> IsStaleResultProvider
        {
            get;
        }

        protected virtual Boolean AllowedToRetrieveTaskOnNullAccountId
        {
            get;
        }

        #endregion

        #region Methods

        protected override Task<TResult> GetValue()
        {
            // The flag is tested first, so the account provider is queried here only when null IDs
            // are disallowed.
            if (!AllowedToRetrieveTaskOnNullAccountId && AccountIdProvider.GetValue() == null) // SELTANEX-19849 prevents a call to the SELTANEX with a null Account ID, thus avoiding multiple call at start and a popup of doom
            {
                // Returns an already-completed task holding default(TResult), which is null for
                // reference types, without calling base.GetValue.
                return Task.FromResult(default(TResult));
            }

            return base.GetValue();
        }

        protected override IValueProvider<Task<TResult>, Boolean> IsValueStaleProvider
        {
            get
            {
                IValueProvider<Task<TResult>, Boolean> provider;
                // Read once per access and compared by string equality. For example, a remembered
                // "A" with a new "A" goes to the status and result checks, while a new "B" is
                // stored and reported stale.
                var newAccountId = AccountIdProvider.GetValue();

                // Nothing is remembered yet, so the new ID is stored and stale is reported. If the
                // new ID is also null or empty, the next read lands here again.
                if (String.IsNullOrEmpty(_CachedAccountId))
                {
                    _CachedAccountId = newAccountId;
                    provider = new ValueProvider<Task<TResult>, Boolean>(true);
                }
                else if (newAccountId == _CachedAccountId)
                {
                    provider = new ValueProvider<Task<TResult>, Boolean>(taskResult =>
                    {
                        // The base status rules are applied first; any task they call stale is
                        // reported stale whatever its result.
                        if (base.IsValueStaleProvider.GetValue(taskResult))
                        {
                            return true;
                        }

                        // Result is read only from tasks that finished without fault or
                        // cancellation, because reading Result on a faulted or canceled task
                        // throws.
                        if (taskResult.IsCompleted && !taskResult.IsFaulted && !taskResult.IsCanceled)
                        {
                            if (IsStaleResultProvider.GetValue(taskResult.Result))
                            {
                                return true;
                            }
                        }

                        return false;
                    });
                }
                else
                {
                    // The account changed: the new ID is remembered and stale is reported, so the
                    // task cached under the previous ID is not treated as current.
                    _CachedAccountId = newAccountId;
                    provider = new ValueProvider<Task<TResult>, Boolean>(true);
                }

                return provider;
            }
        }

        #endregion
    }
} // namespace Bellelin.SELTANEX.Bridge
