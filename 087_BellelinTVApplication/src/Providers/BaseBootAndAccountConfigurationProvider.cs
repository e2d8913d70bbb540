/*
 * Adds lazily fetched account configuration on top of the boot-settings base provider.
 * GetAccountConfiguration keeps one shared task and starts a new request from the configuration
 * service only when the stored task is not reusable according to IsTaskReusable. Double-checked
 * locking lets concurrent callers share a single request instead of each starting their own.
 * Subclasses can override OnGetAccountConfigurationTaskCreated to react to each newly created
 * task.
 */
using Bellelin.Core.Providers;
using Bellelin.Core.TaskBased;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class BaseBootAndAccountConfigurationProvider : BaseBootProvider
    {
        private readonly IConfigurationService _ConfigurationService;

        public BaseBootAndAccountConfigurationProvider(
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IConfigurationService configurationService) : base(bootConfigurationSettingsService)
        {
            _ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
        }

        protected virtual IConfigurationService ConfigurationService
        {
            get
            {
                return _ConfigurationService;
            }
        }

        private Task<IGetAccountConfigurationSettingsResult> _GetAccountConfigurationTask;
        private readonly object _GetAccountConfigurationLock = new object();
        protected virtual Task<IGetAccountConfigurationSettingsResult> GetAccountConfiguration()
        {
            // The first check is lock-free; inside the lock the field is re-read because another
            // thread may have replaced the task while this one waited.
            var task = _GetAccountConfigurationTask;

            if (!task.IsTaskReusable())
            {
                lock (_GetAccountConfigurationLock)
                {
                    task = _GetAccountConfigurationTask;
                    if (!_GetAccountConfigurationTask.IsTaskReusable())
                    {
                        task = _GetAccountConfigurationTask = _ConfigurationService.GetAccountConfigurationSettings();

                        // The hook runs inside the lock and only for newly created tasks, so a
                        // slow override delays every caller waiting on the lock.
                        OnGetAccountConfigurationTaskCreated(task);
                    }
                }
            }

            return task;
        }

        protected virtual void OnGetAccountConfigurationTaskCreated(Task<IGetAccountConfigurationSettingsResult> accountConfigurationTask)
        {

        }
    }
}
