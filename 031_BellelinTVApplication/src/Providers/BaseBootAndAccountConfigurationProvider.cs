using Bellelin.Core.TaskBased;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Base class for configuration providers which use the settings from both the account config and the boot service.
    /// </summary>
    public class BaseBootAndAccountConfigurationProvider : BaseBootProvider
    {
        #region Fields

        private readonly IConfigurationService _ConfigurationService;

        /// <summary>
        /// Use for locking the get account configuration task.
        /// </summary>
        private readonly object _GetAccountConfigurationLock = new object();

        #endregion

        #region Constructors

        public BaseBootAndAccountConfigurationProvider(IBootConfigurationSettingsService bootConfigurationSettingsService, IConfigurationService configurationService) : base(bootConfigurationSettingsService)
        {
            _ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the instance of the <see cref="IConfigurationService"/>.
        /// </summary>
        protected virtual IConfigurationService ConfigurationService => _ConfigurationService;

        private Task<IGetAccountConfigurationSettingsResult> _GetAccountConfigurationTask;

        #endregion
        #region Methods

        /// <summary>
        /// Gets <see cref="Task"/> which loads the account configuration settings.
        /// </summary>
        /// <returns>Task which returns when <see cref="_GetAccountConfigurationTask"/> completed.</returns>
        protected virtual Task<IGetAccountConfigurationSettingsResult> GetAccountConfiguration()
        {
            // Same double-checked pattern as the boot settings: a single load is shared until
            // IsTaskReusable rejects it, after which the next caller starts a new one.
            Task<IGetAccountConfigurationSettingsResult> result = _GetAccountConfigurationTask;
            if (!result.IsTaskReusable())
            {
                lock (_GetAccountConfigurationLock)
                {
                    // The field is read again under the lock; if another thread has already stored
                    // a reusable task, that task is returned.
                    result = _GetAccountConfigurationTask;
                    if (!_GetAccountConfigurationTask.IsTaskReusable())
                    {
                        result = _GetAccountConfigurationTask = _ConfigurationService.GetAccountConfigurationSettings();
                        // The hook runs inside the lock, once for each newly created task, so
                        // overrides should not block or call back into GetAccountConfiguration.
                        this.OnGetAccountConfigurationTaskCreated(result);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Empty by default; subclasses override it to react when a new account configuration load
        /// starts.
        /// </summary>
        protected virtual void OnGetAccountConfigurationTaskCreated(Task<IGetAccountConfigurationSettingsResult> accountConfigurationTask)
        {
        }
        #endregion
    }
}
