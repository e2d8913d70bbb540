/*
 * Supplies the authentication base URI taken from the boot configuration settings, and caches it
 * once those settings load successfully. When the base class creates its settings task, the
 * override attaches a continuation that stores the URI in _Uri. GetValue returns that cached value
 * at once if it is set, and otherwise chains a new task onto the settings task. The parameterless
 * overloads route to the token-taking GetValue, which does not use its token.
 */
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AuthenticationUriProvider : BaseBootProvider, Core.Providers.TaskBased.IUriProvider
    {
        public AuthenticationUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
        {
            
        }

        public Task<Uri> GetValue(CancellationToken? token = null)
        {
            // _Uri is set only by the continuation in OnBootConfigurationSettingsTaskCreated, so
            // calls made before that succeeds fall through to the settings task.
            if (_Uri != null)
            {
                return Task.FromResult(_Uri);
            }

            var tcs = new TaskCompletionSource<Uri>();

            var getBootConfigurationSettingsTask = GetBootConfigurationSettings();

            // The settings result is read only inside the callback, after the settings task has
            // finished; how a fault or cancellation reaches tcs depends on the ContinueTask
            // helper.
            tcs.ContinueTask(getBootConfigurationSettingsTask, () =>
            {
                tcs.TrySetResult(
                    getBootConfigurationSettingsTask.Result.AuthenticationConfigSettings.AuthenticationBaseUri);
            });

            return tcs.Task;
        }

        public virtual Task<Uri> GetUri()
        {
            return GetValue();
        }

        public Task<Uri> GetValue()
        {
            return GetValue(null);
        }

        private Uri _Uri;
        protected override void OnBootConfigurationSettingsTaskCreated(Task<BootConfigurationSettings> bootConfigurationSettings)
        {
            base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);

            bootConfigurationSettings.ContinueWith(loadTask =>
            {
                // Only a successful load caches the URI; a canceled or faulted load leaves _Uri
                // null, so later calls keep going through GetBootConfigurationSettings.
                if (!loadTask.IsCanceled &&
                    !loadTask.IsFaulted)
                {
                    _Uri = loadTask.Result.AuthenticationConfigSettings.AuthenticationBaseUri;
                }
            });
        }
    }
}
