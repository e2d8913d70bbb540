/*
 * Caches the feature-subscription lookup of a wrapped ISubscriptionService for one account at a
 * time. A call through the interface checks the cached task under a lock. When the task is stale,
 * belongs to another account or did not complete successfully, the call hands off to a private
 * refresh that re-checks under the same lock and starts a new fetch. All cache state lives in the
 * fields below, guarded by one lock object, and GetSubscriptions is passed straight through
 * uncached.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public class CachingSubscriptionService : ISubscriptionService, IDecoratorPattern<ISubscriptionService>
    {
        /// <summary>
        /// Age limit for reuse: a task started 19 minutes ago is still served, while one started 21
        /// minutes ago is refetched. Subclasses may override the limit.
        /// </summary>
        protected virtual TimeSpan CacheValidity { get; } = TimeSpan.FromMinutes( 20 );
        
        public ISubscriptionService DecoratedObject { get; }
        
        private Task<IDomainModelResult<IFeatureSubscription>> _GetFeatureSubscriptionTask;
        /// <summary>
        /// MinValue until the first fetch; read only together with the stored task and account.
        /// </summary>
        private DateTime _GetFeatureSubscriptionTaskStarted = DateTime.MinValue;
        private IAccount _GetFeatureSubscriptionCacheAccount;
        private Object _GetFeatureSubscriptionCacheLockObject = new Object();

        public CachingSubscriptionService( ISubscriptionService subscriptionService )
        {
            this.DecoratedObject = subscriptionService ?? throw new ArgumentNullException( nameof( subscriptionService ) );
        }

        #region Implementation of ISubscriptionService

        Task<IDomainModelResult<IFeatureSubscription>> ISubscriptionService.GetFeatureSubscription( IAccount account, CancellationToken? token )
        {
            // Checked under the lock so the account, start time and task are read together; the
            // locked method checks again before refetching.
            lock ( _GetFeatureSubscriptionCacheLockObject )
            {
                if ( !this.IsCacheValid( _GetFeatureSubscriptionTask, _GetFeatureSubscriptionTaskStarted, account ) )
                {
                    // Monitor locks are reentrant for the same thread, so the refresh taking the
                    // same lock again does not block here.
                    this.GetFeatureSubscription( account );
                }

                // Read under the same lock as the refresh, so the caller gets the task stored for
                // this account.
                return _GetFeatureSubscriptionTask;
            }
        }

        private void GetFeatureSubscription( IAccount account )
        {
            lock ( _GetFeatureSubscriptionCacheLockObject )
            {
                if ( this.IsCacheValid( _GetFeatureSubscriptionTask, _GetFeatureSubscriptionTaskStarted, account ) )
                {
                    return;
                }

                _GetFeatureSubscriptionTaskStarted               = DateTime.Now;
                _GetFeatureSubscriptionCacheAccount              = account;
                _GetFeatureSubscriptionTask = this.DecoratedObject.GetFeatureSubscription( account );
            }
        }

        #endregion
        
        private Boolean IsCacheValid<TResult>( Task<IDomainModelResult<TResult>> cachedTask, DateTime taskFetchedAt, IAccount account )
        {
            // Compares by Id against the last account fetched, so two account objects with the
            // same Id share the cache; a null account matches only when the stored account is also
            // null.
            if ( _GetFeatureSubscriptionCacheAccount?.Id != account?.Id )
            {
                return false;
            }

            // A task still running, faulted or cancelled counts as invalid, so only successfully
            // completed results are ever reused.
            if ( cachedTask == null || !cachedTask.CompletedSuccessfully() )
            {
                return false;
            }

            return DateTime.Now - taskFetchedAt < CacheValidity;
        }

        Task<IDomainModelResult<ICollection<ISubscription>>> ISubscriptionService.GetSubscriptions( IAccount account, CancellationToken? token )
        {
            // Forwarded on every call with no caching.
            return this.DecoratedObject.GetSubscriptions( account );
        }
    }
}
