/*
 * Caches a task per account. The base StatusBasedTaskCache decides reuse from the task's status,
 * and this subclass also treats the cache as stale whenever the account id differs from the one
 * recorded when a task was last obtained. By default canceled and faulted tasks are not reused and
 * every other status is.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;

namespace Bellelin.BTA.Bridge
{
	public class SingleAccountIdAndTaskStatusBasedTaskCache : StatusBasedTaskCache
	{
		public SingleAccountIdAndTaskStatusBasedTaskCache(IValueProvider<string> accountIdProvider, IValueProvider<Task> freshTaskProvider,
            bool reuseIfCanceled = false, bool reuseIfCreated = true, bool reuseIfFaulted = false, bool reuseIfRanToCompletion = true, 
            bool reuseIfRunning = true, bool reuseIfWaitingForActivation = true, bool reuseIfWaitingForChildrenToComplete = true, bool reuseIfWaitingToRun = true,
            bool allowedToRetrieveTaskOnNullAccountId = true)
			: base(freshTaskProvider, reuseIfCanceled, reuseIfCreated, reuseIfFaulted, reuseIfRanToCompletion, reuseIfRunning, reuseIfWaitingForActivation, reuseIfWaitingForChildrenToComplete, reuseIfWaitingToRun)
		{
			if (accountIdProvider == null)
				throw new ArgumentNullException(nameof(accountIdProvider));

			AccountIdProvider = accountIdProvider;
			AllowedToRetrieveTaskOnNullAccountId = allowedToRetrieveTaskOnNullAccountId;
		}

		protected virtual IValueProvider<string> AccountIdProvider { get; }
		protected virtual bool AllowedToRetrieveTaskOnNullAccountId { get; }

		protected override Task GetValue()
		{
			// When null ids are disallowed and the id is null, a completed task with a null result
			// is returned and neither the base cache nor the recorded id is touched.
			if (!AllowedToRetrieveTaskOnNullAccountId && AccountIdProvider.GetValue() == null)
				return Task.FromResult<object>(null);

			var task = base.GetValue();
			// The id is read again after the base call, so it records the account the returned
			// task was obtained for.
			_CachedAccountId = AccountIdProvider.GetValue();

			return task;
		}

		protected override IValueProvider<Task, bool> IsValueStaleProvider
		{
			get
			{
				var currentAccountId = AccountIdProvider.GetValue();
				// Example: a recorded "A" and a current "B" give the always-true provider. A
				// recorded null, as before any fetch, does too, even when the current id is also
				// null.
				if (_CachedAccountId == null  ||  currentAccountId != _CachedAccountId)
					return _LazyIsValueStaleProviderReturningTrue.Value;

				return base.IsValueStaleProvider;
			}
		}

		private static readonly Lazy<IValueProvider<Task, bool>> _LazyIsValueStaleProviderReturningTrue = new Lazy<IValueProvider<Task, bool>>(() => new ValueProvider<Task, bool>(true));
		private string _CachedAccountId;
	}
}
