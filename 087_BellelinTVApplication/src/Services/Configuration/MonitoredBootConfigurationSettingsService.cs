/*
 * Decorates a boot configuration settings service so each load also publishes an
 * AppConfigurationSettingsContext on the event bus. Each call fetches the settings from the
 * decorated service and the configuration URI from the provider in parallel. It then publishes the
 * URI, plus whether the settings came back non-null under the key Succeeded, and returns the
 * settings unchanged.
 */
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.Services.Configuration
{
	public class MonitoredBootConfigurationSettingsService : IDecorator<IBootConfigurationSettingsService>, IBootConfigurationSettingsService
	{
		protected virtual IPublisher EventBus { get; }
		protected virtual IValueProvider<Uri> UriProvider { get; }
		protected virtual IBootConfigurationSettingsService DecoratedObject { get; }

		private const string KEY_CONFIGLOAD_SUCCEEDED = "Succeeded";

		public MonitoredBootConfigurationSettingsService( IBootConfigurationSettingsService service, IPublisher eventBus, IValueProvider<Uri> uriProvider )
		{
			this.DecoratedObject = service ?? throw new ArgumentNullException( nameof(service) );

			this.EventBus = eventBus ?? throw new ArgumentNullException( nameof(eventBus) );
			this.UriProvider = uriProvider ?? throw new ArgumentNullException( nameof(uriProvider) );
		}

		protected virtual async Task<BootConfigurationSettings> GetBootConfigurationSettings( CancellationToken? cancellationToken )
		{
			// The cancellation token goes only to the URI provider; the decorated settings call
			// takes none.
			var settingsTask = this.DecoratedObject.GetBootConfigurationSettings();
			var uriTask = this.UriProvider.GetValue( cancellationToken );

			// If either task faults, this await throws and nothing is published.
			await Task.WhenAll( new Task[]{ settingsTask, uriTask } ).ConfigureAwait( false );

			this.EventBus.Publish( new AppConfigurationSettingsContext() {
				ConfigurationSettingsUri = uriTask.Result,
				OtherProperties = { { KEY_CONFIGLOAD_SUCCEEDED, settingsTask.Result != null } }
			} );

			return settingsTask.Result;
		}

		IBootConfigurationSettingsService IDecorator<IBootConfigurationSettingsService>.DecoratedObject => this.DecoratedObject;

		Task<BootConfigurationSettings> IBootConfigurationSettingsService.GetBootConfigurationSettings( CancellationToken? cancellationToken )
			=> this.GetBootConfigurationSettings( cancellationToken );
	}
}
