/*
 * Decorates a device registration updater so that its update runs once and every caller shares the
 * resulting task. A Lazy<Task> holds the shared task. When that task ends faulted or canceled, a
 * continuation swaps in a fresh Lazy so the next call starts a new update. A task that succeeds
 * stays cached for the life of the decorator.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class CachingUpdateDeviceRegistrationManager : IDecorator<IUpdateDeviceRegistrationManager>, IUpdateDeviceRegistrationManager
	{
		public CachingUpdateDeviceRegistrationManager(IUpdateDeviceRegistrationManager updateDeviceRegistrationManager)
		{
			if (updateDeviceRegistrationManager == null)
				throw new ArgumentNullException(nameof(updateDeviceRegistrationManager));

			_UpdateDeviceRegistrationManager = updateDeviceRegistrationManager;

			_CachedUpdateDeviceRegistrationLazyTask = new Lazy<Task>(CreateTask);
		}

		IUpdateDeviceRegistrationManager IDecorator<IUpdateDeviceRegistrationManager>.DecoratedObject => _UpdateDeviceRegistrationManager;

		private Task _CachedUpdateDeviceRegistrationTask(CancellationToken? token)
		{
			return _CachedUpdateDeviceRegistrationLazyTask.Value;
		}

		/// <summary>
		/// The caller's token is not passed on: the shared update always starts with a null token.
		/// </summary>
		Task IUpdateDeviceRegistrationManager.UpdateCurrentDeviceRegistration(CancellationToken? token)
		{
			return _CachedUpdateDeviceRegistrationTask(token);
		}

		private Task CreateTask()
		{
			var task = ((IDecorator<IUpdateDeviceRegistrationManager>)this).DecoratedObject.UpdateCurrentDeviceRegistration(null);

			task.ContinueWith(_ => {
				var status = task.Status;
				if (status != TaskStatus.Faulted  &&  status != TaskStatus.Canceled)
					return;

				// Calls made before this continuation runs still receive the failed task; only
				// later calls get a new attempt.
				_CachedUpdateDeviceRegistrationLazyTask = new Lazy<Task>(() => CreateTask());
			});

			return task;
		}

		private readonly IUpdateDeviceRegistrationManager _UpdateDeviceRegistrationManager;
		private Lazy<Task> _CachedUpdateDeviceRegistrationLazyTask;
	}
}
