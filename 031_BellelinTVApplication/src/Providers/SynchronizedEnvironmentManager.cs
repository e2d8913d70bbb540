using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// Singleton environment manager service that tries to avoid multiple user requests at once.
	/// </summary>
	public class SynchronizedEnvironmentManager : EnvironmentManager
	{
		private readonly object _GetFreshlyLoadedEnvironmentLock = new object();

		private Task<EnvironmentType> _GetFreshlyLoadedEnvironmentTask;

		/// <summary>
		/// The <see cref="Task{TResult}"/> used when the service figures out it needs to reload the environment.
		/// </summary>
		protected Task<EnvironmentType> GetFreshlyLoadedEnvironmentTask => _GetFreshlyLoadedEnvironmentTask;

		/// <summary>
		/// Retrieve the current environment by calling <see cref="EnvironmentManager.EnvironmentSelectionRequired"/> event.
		/// Don't run the method several times (more than one time at once).
		/// </summary>
		/// <returns>The new environment.</returns>
		protected override Task<EnvironmentType> GetFreshlyLoadedEnvironmentType()
		{
			// A null task is passed to IsTaskReusable here, so that extension method must accept
			// null to cover the first call.
			var task = _GetFreshlyLoadedEnvironmentTask;

			// Concurrent callers share one pending user prompt, and the lock is taken only when no
			// reusable task exists.
			if (!task.IsTaskReusable())
			{
				lock (_GetFreshlyLoadedEnvironmentLock)
				{
					task = _GetFreshlyLoadedEnvironmentTask;
					if (!task.IsTaskReusable())
					{
						task = _GetFreshlyLoadedEnvironmentTask = base.GetFreshlyLoadedEnvironmentType();
					}
				}
			}
			return task;
		}
	}
}
