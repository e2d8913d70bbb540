using Bellelin.Core;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge
{
	/// <summary>
	/// A general purpose cache using a <see cref="Task"/> as the cached value. Uses an <see cref="IValueProvider{TValue}" />
	/// to determine if the cached value is no longer valid.
	/// </summary>
	public class SingleAccountIdAndTaskStatusBasedTaskCache : StatusBasedTaskCache
	{
		/// <summary>
		/// The cached account id.
		/// </summary>
		string _CachedAccountId = null;

		/// <summary>
		/// Initializes a new instance of StatusBasedTaskCache.
		/// Then notifies the value provider that a refresh of the cached value was requested.
		/// </summary>
		/// <param name="accountIdProvider">The provider of the account id.
		/// This is cached and used as a reference,
		/// in that after each get of the cached task the newest account id value is retrieved and compared with the
		/// cached value. When they don't match the cache will get marked as stale.</param>
		/// <param name="freshTaskProvider">The value provider to use to retrieve a fresh task when no fresh one is cached.
		/// Default: null, fresh task required.</param>
		/// <param name="reuseIfCanceled">A flag indicating that the cached task can be used if it was canceled if it
		/// is not too stale. Default: false, no cancellation after a <see cref="TaskStatus"/> of 'Canceled'.
		/// </param>
		/// <param name="reuseIfCreated">A flag indicating that the cached task can be used if it was created if it
		/// is not too stale. Default: true, no cancellation after a <see cref="TaskStatus"/> of 'Created'.
		/// </param>
		/// <param name="reuseIfFaulted">A flag indicating that the cached task can be used if it was cancelled if it
		/// is not too stale. Default: false, not after a <see cref="TaskStatus"/> of 'Faulted'.
		/// </param>
		/// <param name="reuseIfRanToCompletion">A flag indicating that the cached task can be used if it ran to
		/// completion if it is not too stale. Default: true, no cancellation after a <see cref="TaskStatus"/> of
		/// 'RanToCompletion'.
		/// </param>
		/// <param name="reuseIfRunning">A flag indicating that the cached task can be used if it is running if it
		/// is not too stale. Default: true, no cancellation after a <see cref="TaskStatus"/> of 'Running'.
		/// </param>
		/// <param name="reuseIfWaitingForActivation">A flag indicating that the cached task can be used if it was
		/// waiting for activation if it is not too stale. Default: true, no cancellation after a
		/// <see cref="TaskStatus"/> of 'WaitingForActivation'.
		/// </param>
		/// <param name="reuseIfWaitingForChildrenToComplete">A flag indicating that the cached task can be used if
		/// it was waiting for its children to complete if it is not too stale.
		/// Default: true, no cancellation after a <see cref="TaskStatus"/> of 'WaitingForChildrenToComplete'.
		/// </param>
		/// <param name="reuseIfWaitingToRun">A flag indicating that the cached task can be used if
		/// it was waiting to run if it is not too stale. Default: true, no cancellation after a <see cref="TaskStatus"/>
		/// of 'WaitingToRun'.
		/// </param>
		/// <param name="allowedToRetrieveTaskOnNullAccountId">True when retrieving a task is allowed on a null account id,
		/// false otherwhise.
		/// </param>
		public SingleAccountIdAndTaskStatusBasedTaskCache(
			IValueProvider<string> accountIdProvider,
			IValueProvider<Task> freshTaskProvider,
			bool reuseIfCanceled = false,
			bool reuseIfCreated = true,
			bool reuseIfFaulted = false,
			bool reuseIfRanToCompletion = true,
			bool reuseIfRunning = true,
			bool reuseIfWaitingForActivation = true,
			bool reuseIfWaitingForChildrenToComplete = true,
			bool reuseIfWaitingToRun = true,
			bool allowedToRetrieveTaskOnNullAccountId = true) : base(
				freshTaskProvider,
				reuseIfCanceled,
				reuseIfCreated,
				reuseIfFaulted,
				reuseIfRanToCompletion,
				reuseIfRunning,
				reuseIfWaitingForActivation,
				reuseIfWaitingForChildrenToComplete,
				reuseIfWaitingToRun)
		{
			// A null account id provider fails here at construction, rather than at the first
			// cache read.
			AccountIdProvider = accountIdProvider ?? throw new ArgumentNullException(nameof(accountIdProvider));
			AllowedToRetrieveTaskOnNullAccountId = allowedToRetrieveTaskOnNullAccountId;
        }

        /// <summary>
        /// Provider of the account id.
        /// This is cached and used as a reference, in that after each get of the cached task the newest account id
		/// value is retrieved and compared with the cached value. When they don't match the cache will get marked
		/// as stale.
        /// </summary>
        protected virtual IValueProvider<string> AccountIdProvider { get; }

		/// <summary>
		/// True when retrieving a task is allowed on a null account id, false otherwhise.
		/// </summary>
		protected virtual bool AllowedToRetrieveTaskOnNullAccountId { get; }

		/// <summary>
		/// Gets the value from the cache. When no value is found it notifies the value provider that a refresh
		/// of the cached value was requested.
		/// </summary>
		/// <returns>A task which then has the cached value.</returns>
		protected override Task GetValue()
		{
			// The account id is read here only when null ids are disallowed. Otherwise
			// IsValueStaleProvider reads it again further down.
			if(AllowedToRetrieveTaskOnNullAccountId == false)
			{
				var accountId = AccountIdProvider.GetValue();

				if (accountId == null)
				{
					// A null account id yields a completed task with a null result. The cache is
					// neither consulted nor refreshed, and any task already cached is left
					// untouched.
					return Task.FromResult<object>(null);
				}
			}

			// The base lookup reads IsValueStaleProvider, which may record a new account id as a
			// side effect.
			return base.GetValue();
		}

		/// <summary>
		/// Provider to determine if the cached value is no longer valid.
		/// This is cached and used as a reference, in that after each get of the cached value the newest value is
		/// retrieved and compared with the cached value. When they don't match the cache will get marked as stale.
		/// </summary>
		/// <returns>A provider which provides a value to assert if the given task is stale, either yes or no. True, value
		/// is stale. False, value is not stale. 
		/// </returns>
		protected override IValueProvider<Task, bool> IsValueStaleProvider
		{
			get
			{
				IValueProvider<Task, bool> provider;

				// The provider is queried on every read of this property. The remembered account
				// id can therefore change during any cache lookup.
				var accountId = AccountIdProvider.GetValue();

				// A null or empty remembered id counts as "nothing cached yet". The current id is
				// stored and the cached task is reported stale. If the provider keeps returning
				// null or empty, every read reports stale.
				if (string.IsNullOrEmpty(_CachedAccountId))
				{
					_CachedAccountId = accountId;
					provider = new ValueProvider<Task, bool>(true);
				}
				else if (accountId == _CachedAccountId)
				{
					// Only when the id matches a remembered, non-empty id do the task-status rules
					// of the base class decide staleness.
					provider = base.IsValueStaleProvider;
				}
				else
				{
					// A switch to a different account, including to null, replaces the remembered
					// id and forces a fresh task. This keeps one account's task from being served
					// to another account.
					_CachedAccountId = accountId;
					provider = new ValueProvider<Task, bool>(true);
				}

				return provider;
			}
		}
	}
}
