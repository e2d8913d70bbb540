/*
 * Decorator that waits for the wrapped service's boot configuration settings, publishes an
 * application-configuration event carrying the settings URI and a success flag, then returns the
 * settings unchanged.
 */
using Bellelin.Core;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.Configuration
{
    public class MonitoredBootConfigurationSettingsService : IDecoratorPattern<IBootConfigurationSettingsService>, 
        IBootConfigurationSettingsService
    {
        private const string KEY_CONFIGLOAD_SUCCEEDED = "Succeeded";

        private readonly IPublisher _EventBus;
        private readonly IValueProvider<Uri> _UriProvider;

        public IBootConfigurationSettingsService DecoratedObject { get; }

        public MonitoredBootConfigurationSettingsService(IBootConfigurationSettingsService service, IPublisher eventBus, IValueProvider<Uri> uriProvider)
        {
            DecoratedObject = service ?? throw new ArgumentNullException(nameof(service));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _UriProvider = uriProvider ?? throw new ArgumentNullException(nameof(uriProvider));
        }

        public async Task<BootConfigurationSettings> GetBootConfigurationSettings()
        {
            var settingsTask = DecoratedObject.GetBootConfigurationSettings();
            var uriTask = _UriProvider.GetValue();

            // The settings and the URI are fetched concurrently. If either task faults, the await
            // rethrows and no event is published, so the Succeeded flag is only ever published as
            // true.
            await Task.WhenAll(settingsTask, uriTask).ConfigureAwait(false);

            // The task returned by Publish is not awaited, so returning the settings does not wait
            // on subscribers.
            _EventBus.Publish(new AppConfigurationSettingsContext
            {
                ConfigurationSettingsUri = uriTask.Result,
                OtherProperties =
                {
                    { KEY_CONFIGLOAD_SUCCEEDED, true }
                }
            });

            return settingsTask.Result;
        }
    }
}
