using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An implementation that caches the task of the <see cref="UpdateDrmClientRegistration"/> call,
	/// respecting the task lifetime the <see cref="SetupContinuationForCaching"/> procedure determines.
	/// By default, the task is kept in cache untill it fails or gets cancelled, allowing subsequent calls to start
	/// another attempt to update the DRM client registration. If this is not desired, override the <see cref="SetupContinuationForCaching"/> method 
	/// to determine the lifetime of the task in cache.
	/// </summary>
	/// <remarks>
	/// The code inside this class uses explicit locking instead of thread-safe collections, because of the way multiple calls
	/// to <see cref="UpdateDrmClientRegistration"/> can interleave concurrently.
	/// </remarks>
	public class DrmClientRegistrationUpdateTaskCacher : IDrmClientRegistrationUpdateService, IDecorator<IDrmClientRegistrationUpdateService>
	{
		// Fields
		private static readonly object _Lock = new object();
		/// <summary>
		/// Holds the pending or completed update task; null means the next call starts a new
		/// attempt.
		/// </summary>
		private Task _Task;

		// Constructors
		public DrmClientRegistrationUpdateTaskCacher(IDrmClientRegistrationUpdateService decoratedObject)
		{
			// A null decorated service is rejected here, so later calls never need to check for
			// it.
			DecoratedDrmClientRegistrationUpdateService = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		// Properties
		protected IDrmClientRegistrationUpdateService DecoratedDrmClientRegistrationUpdateService { get; }

		// IDrmClientRegistrationUpdateService Members
		public Task UpdateDrmClientRegistration(CancellationToken? token = default(CancellationToken?))
		{
			// The first read happens without the lock, so callers reuse a cached task without
			// contending for the lock.
			var result = _Task;
			if (CanCacheTask(result))
			{
				return result;
			}

			// Between the unlocked check and this point another caller may have replaced the task,
			// so the check is repeated under the lock.
			lock (_Lock)
			{
				// Re-reading inside the lock means only one caller starts a new attempt when
				// several arrive together.
				result = _Task;
				if (!CanCacheTask(result))
				{
					// The token of the caller that starts the attempt is the only one passed on;
					// later callers share this task regardless of their own tokens.
					_Task = result = DecoratedDrmClientRegistrationUpdateService.UpdateDrmClientRegistration(token);
					// The continuation is attached before the lock is released, so no other caller
					// can see the new task without its eviction logic in place.
					SetupContinuationForCaching(result);
				}
			}

			// Callers that awaited a cached task all observe the same outcome, including the same
			// exception if it later fails.
			return result;
		}

		// Methods

		/// <summary>
		/// Sets up the caching strategy for the given <paramref name="task"/>, determining how long it should be kept in cache.
		/// By default, the task remains in cache untill it either fails or gets cancelled.
		/// </summary>
		protected virtual void SetupContinuationForCaching(Task task)
		{
			// The continuation runs on any completion; success leaves the task cached, so later
			// calls return the finished task without calling the decorated service again.
			task.ContinueWith(t =>
			{
				// Takes the same lock as the update method, so eviction cannot interleave with a
				// caller installing a new task.
				lock (_Lock)
				{
					// This checks the task currently in the field rather than the completed one,
					// so a task installed after this one is evicted only if it has also failed or
					// been cancelled.
					if (!CanCacheTask(_Task))
					{
						_Task = null;
					}
				}
			});
		}

		/// <summary>
		/// Determines whether the given <paramref name="task"/> is elligible to cache.
		/// </summary>
		protected virtual bool CanCacheTask(Task task)
		{
			// An empty cache counts as not cacheable, which makes the first call start an attempt.
			if (task == null)
			{
				return false;
			}

			// Faulted and cancelled tasks are not reused, so a failed attempt is retried on the
			// next call, while running and successful tasks are reused.
			if (task.IsFaulted || task.IsCanceled)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Resets the cache, evicting all cached results.
		/// </summary>
		public virtual void ClearCache()
		{
			// Clearing under the lock means the next call always starts a new attempt, even if an
			// earlier one is still running.
			lock (_Lock)
			{
				_Task = null;
			}
		}

		// IDecorator<T> Members
		IDrmClientRegistrationUpdateService IDecorator<IDrmClientRegistrationUpdateService>.DecoratedObject => DecoratedDrmClientRegistrationUpdateService;
	}
}
