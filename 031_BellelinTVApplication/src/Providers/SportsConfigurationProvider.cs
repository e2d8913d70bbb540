/*
 * Provides the sports base URI from the boot configuration settings loaded by the base provider.
 * GetUri, the parameterless GetValue and the token overload all end in GetValue(token). That
 * method chains a TaskCompletionSource onto the boot settings task and completes it with the
 * sports BaseUri. When the base class creates its boot settings task, a continuation also copies
 * the sports settings into a field.
 */
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    [Obsolete("2019/05/10 No longer supported.")]
    public class SportsConfigurationProvider : BaseBootProvider, Bellelin.Core.IUriProvider, Bellelin.Core.Providers.TaskBased.IUriProvider, Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>, Bellelin.Core.Providers.IValueProvider<Task<Uri>>
    {
        private Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings.SportsSettings _Settings;
        private Uri _Uri;

        public SportsConfigurationProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService )
        {
            
        }

        /// <summary>
        /// Calls the base first, so base handling of the new task still runs before the extra
        /// continuation is added.
        /// </summary>
        protected override void OnBootConfigurationSettingsTaskCreated(Task<Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings> bootConfigurationSettings)
        {
            base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);

            // The continuation runs whenever the load task finishes. It does not change the task
            // returned to other callers.
            bootConfigurationSettings.ContinueWith(loadTask =>
            {
                // Skips cancelled or faulted loads, because reading Result on them would throw. In
                // that case _Settings keeps its previous value.
                if (!loadTask.IsCanceled && !loadTask.IsFaulted)
                {
                    _Settings = loadTask.Result.SportsConfigSettings;
                }
            });
        }

        #region Implementation of IUriProvider

        public virtual Task<Uri> GetUri()
        {
            return GetValue();
        }

        #endregion

        #region Implementation of IValueProvider

        public virtual Task<Uri> GetValue()
        {
            return GetValue(null);
        }

        /// <summary>
        /// The token is not checked or forwarded.
        /// </summary>
        public virtual Task<Uri> GetValue(CancellationToken? token)
        {
            if (_Uri != null)
                return Task.FromResult(_Uri);

            TaskCompletionSource<Uri> tcs = new TaskCompletionSource<Uri>();

            Task<Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings> getBootConfigurationSettingsTask = GetBootConfigurationSettings();
            tcs.ContinueTask(getBootConfigurationSettingsTask, () => {

                // Reads BaseUri fresh from the loaded settings on each call. It does not use the
                // _Settings field.
                tcs.TrySetResult( getBootConfigurationSettingsTask.Result.SportsConfigSettings.BaseUri);


            });

            return tcs.Task;
        }

        #endregion
    }
}
