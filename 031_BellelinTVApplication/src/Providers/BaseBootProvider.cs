using Bellelin.Core.TaskBased;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// About boot config settings retrieval mechanism.
	/// </summary>
	public class BaseBootProvider
	{
		/// <summary>
		/// Used to retrieve boot config settings.
		/// </summary>
		private Task<BootConfigurationSettings> _LoadConfigurationSettingsTask;

		/// <summary>
		/// Used to retrieve boot config settings. 
		/// </summary>
		private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

		/// <summary>
		/// Prevents the same boot settings from being loaded multiple times at once.
		/// </summary>
		private readonly object _LoadConfigurationSettingsLock = new object();

		public BaseBootProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
		{
			if (bootConfigurationSettingsService == null)
			{
				throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
			}

			_BootConfigurationSettingsService = bootConfigurationSettingsService;
		}

		/// <summary>
		/// Gets the boot configuration settings service.
		/// </summary>
		protected IBootConfigurationSettingsService BootConfigurationSettingsService => _BootConfigurationSettingsService;

		/// <summary>
		/// Gets the boot configuration settings asynchronous.
		/// </summary>
		/// <returns>The boot configuration settings asynchronous.</returns>
		protected virtual Task<BootConfigurationSettings> GetBootConfigurationSettings()
		{
			Task<BootConfigurationSettings> task = _LoadConfigurationSettingsTask;

			// Double-checked locking means the common path takes no lock, and the check is
			// repeated inside the lock so two racing callers start only one load.
			if (task == null || !task.IsTaskReusable())
			{
				lock (_LoadConfigurationSettingsLock)
				{
					task = _LoadConfigurationSettingsTask;

					if (task == null || !task.IsTaskReusable())
					{
						// A new service call is made only when there is no stored task or the
						// stored one is not reusable, so for example a faulted load is replaced.
						task = _LoadConfigurationSettingsTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();

						// Subclasses hook in here while the lock is still held, once for each
						// created task, so the hook should stay short.
						OnBootConfigurationSettingsTaskCreated(task);
					}
				}
			}

			return task;
		}

		/// <summary>
		/// Gets triggered when the boot configuration settings retrieval task is created.
		/// </summary>
		/// <param name="bootConfigurationSettings">The newly added boot config task.</param>
		protected virtual void OnBootConfigurationSettingsTaskCreated(Task<BootConfigurationSettings> bootConfigurationSettings)
		{

		}
	}
}
