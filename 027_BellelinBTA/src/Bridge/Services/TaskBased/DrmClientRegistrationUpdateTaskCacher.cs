/*
 * Decorates a DRM client registration update service so that concurrent and later calls share one
 * task instead of each starting an update. A running or successfully completed task stays cached.
 * A faulted or canceled one is dropped by the completion continuation or replaced on the next
 * call, and ClearCache forces a fresh start.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class DrmClientRegistrationUpdateTaskCacher : IDrmClientRegistrationUpdateService, IDecoratorPattern<IDrmClientRegistrationUpdateService>
	{
		protected virtual IDrmClientRegistrationUpdateService DecoratedDrmClientRegistrationUpdateService { get; }
		IDrmClientRegistrationUpdateService IDecoratorPattern<IDrmClientRegistrationUpdateService>.DecoratedObject
		{
			get
			{
				return DecoratedDrmClientRegistrationUpdateService;
			}
		}
        public DrmClientRegistrationUpdateTaskCacher(IDrmClientRegistrationUpdateService decoratedObject)
        {
			DecoratedDrmClientRegistrationUpdateService = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }
		/// <summary>
		/// Static, so every instance of this class locks on the same object even though each has
		/// its own _Task.
		/// </summary>
		private static object _Lock = new object();
		private Task _Task;
		public Task UpdateDrmClientRegistration(CancellationToken? token = null)
		{
			Task result = _Task;
			if (CanCacheTask(result))
			{
				return result;
			}
			lock (_Lock)
			{
				result = _Task;
				if (!CanCacheTask(result))
				{
					// Only the token of the caller that starts the update is passed on; callers
					// who receive the cached task have their token ignored.
					_Task = result = DecoratedDrmClientRegistrationUpdateService.UpdateDrmClientRegistration(token);
					SetupContinuationForCaching(result);
				}
			}
			return result;
		}
		protected virtual void SetupContinuationForCaching(Task task)
		{
			task.ContinueWith((t) =>
			{
				lock (_Lock)
				{
					if (!CanCacheTask(_Task))
					{
						_Task = null;
					}
				}
			});
		}
		protected virtual bool CanCacheTask(Task task)
		{
			if (task == null)
			{
				return false;
			}
			if (task.IsFaulted || task.IsCanceled)
			{
				return false;
			}
			return true;
		}
		public virtual void ClearCache()
		{
			lock (_Lock)
			{
				_Task = null;
			}
		}
	}
}
