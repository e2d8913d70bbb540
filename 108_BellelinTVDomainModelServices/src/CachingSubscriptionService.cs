/*
 * Keeps the most recent feature-subscription task for one account and returns it to later callers
 * for that account until it is twenty minutes old. A task is reused only if it ran to completion,
 * so a faulted or cancelled fetch is retried. A fetch still in progress is also not reused. Reads
 * use double-checked locking: an unlocked check, then a recheck under the lock before a new fetch
 * starts. GetSubscriptions is not cached and goes straight through the decorator base.
 */
using System;
using System.Threading;
using Bellelin.TV.DomainModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public class CachingSubscriptionService : SubscriptionServiceDecorator
    {
        /// <summary>
        /// How long a completed task stays reusable, measured from when its fetch started.
        /// Subclasses can override it.
        /// </summary>
        protected virtual TimeSpan CacheValidity { get; } = TimeSpan.FromMinutes(20);

        public CachingSubscriptionService(ISubscriptionService subscriptionService) : base(subscriptionService)
        {
        }

        /// <summary>
        /// A single cache slot shared by all callers. A request for another account overwrites all
        /// three fields under the lock.
        /// </summary>
        private Task<IDomainModelResult<IFeatureSubscription>> _GetFeatureSubscriptionTask;
        private IAccount _GetFeatureSubscriptionCacheAccount;
        private readonly object _GetFeatureSubscriptionLockObject = new object();
        private DateTime _GetFeatureSubscriptionTaskStarted = DateTime.MinValue;

        protected override Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription(IAccount account, CancellationToken? token)
        {
            var subscriptionTask = _GetFeatureSubscriptionTask;

            // This fast path avoids the lock when the cached task is still valid.
            if (IsCacheValid(subscriptionTask, CacheValidity, _GetFeatureSubscriptionTaskStarted, _GetFeatureSubscriptionCacheAccount, account) == false)
            {
                lock (_GetFeatureSubscriptionLockObject)
                {
                    subscriptionTask = _GetFeatureSubscriptionTask;

                    // The recheck lets a caller that waited on the lock reuse a task that another
                    // thread has just stored.
                    if (IsCacheValid(subscriptionTask, CacheValidity, _GetFeatureSubscriptionTaskStarted, _GetFeatureSubscriptionCacheAccount, account) == false)
                    {
                        _GetFeatureSubscriptionCacheAccount = account;
                        _GetFeatureSubscriptionTaskStarted = DateTime.Now;
                        // CancellationToken.None is used so that one caller's token cannot cancel
                        // the shared task. The caller's token is not used at all.
                        subscriptionTask = _GetFeatureSubscriptionTask = base.GetFeatureSubscription(account, token: CancellationToken.None);
                    }
                }
            }

            return subscriptionTask;
        }

        /// <summary>
        /// The check is valid only if all hold: the accounts have the same non-null Id, the task
        /// RanToCompletion, and less time than cacheTime has passed. For example, with a fetch at
        /// 10:00 and 20 minutes, 10:19 is valid and 10:20 is not. The comparison is strict.
        /// </summary>
        internal static bool IsCacheValid(Task cachedTask, TimeSpan cacheTime, DateTime taskFetchedAt, IAccount oldAccount, IAccount account)
        {
            if (account == null)
            {
                throw new ArgumentNullException(nameof(account));
            }

            // A null Id never matches, so such accounts are fetched on every call.
            if (oldAccount?.Id != account.Id || account.Id == null)
            {
                return false;
            }

            if (cachedTask?.Status != TaskStatus.RanToCompletion)
            {
                return false;
            }

            return DateTime.Now - taskFetchedAt < cacheTime;
        }
    }
}
