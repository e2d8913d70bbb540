/*
 * Builds the boot configuration settings from one configuration download. Three asynchronous
 * providers supply the HTTP client, base URI and path for a PathConfigurationService, and its
 * result goes through a converter fed by the client profile information provider. The constructor
 * wires the providers and the converter once. Each GetBootConfigurationSettings call creates a new
 * service and issues a new download.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Service
{
    /// <summary>
    /// Basic implementation of the <see cref="IBootConfigurationSettingsService"/>.
    /// </summary>
    public class BootConfigurationSettingsService : IBootConfigurationSettingsService
	{
		/// <summary>
		/// Created once in the constructor and reused for every conversion. It reads client profile
		/// information through the adapter built below.
		/// </summary>
		private readonly IConverter<GetConfigurationResult, BootConfigurationSettings> _BootModelsToComponentModelConverter;

		protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }
		protected virtual IValueProvider<Uri> UriProvider { get; }
		protected virtual IValueProvider<string> PathProvider { get; }
		protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

		/// <summary>
		/// Delegates to the main constructor, supplying a ValueProvider that wraps a new default
		/// ClientProfileInformation.
		/// </summary>
		[Obsolete("2019/02/08: Use the one with the IValueProvider parameters.")]
		public BootConfigurationSettingsService(IHttpClientProvider httpClientProvider, IUriProvider uriProvider, IValueProvider<string> pathUriProvider)
			: this(httpClientProvider, uriProvider, pathUriProvider, new ValueProvider<ClientProfileInformation>(new ClientProfileInformation())) { }

		public BootConfigurationSettingsService(IValueProvider<IHttpClient> httpClientProvider,
			IValueProvider<Uri> uriProvider, IValueProvider<string> pathUriProvider,
			IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
		{
			HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
			UriProvider = uriProvider ?? throw new ArgumentNullException(nameof(uriProvider));
			PathProvider = pathUriProvider ?? throw new ArgumentNullException(nameof(pathUriProvider));
			ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));

			// The converter receives the client profile provider through this adapter, not
			// directly.
			var cpiProvider = new AsyncToSyncValueProviderAdapter<ClientProfileInformation>(clientProfileInformationProvider);

			_BootModelsToComponentModelConverter = new BootModelsToComponentModelConverter(cpiProvider);
		}

		Task<BootConfigurationSettings> IBootConfigurationSettingsService.GetBootConfigurationSettings() => GetBootConfigurationSettings();

		protected virtual async Task<BootConfigurationSettings> GetBootConfigurationSettings()
		{
			// Null is passed as the cancellation token to both steps, so nothing here can cancel
			// the request. The inner await builds the service, and the outer await downloads the
			// configuration.
			var getConfigurationResult = await (await CreateConfigurationService(null).ConfigureAwait(false))
				.GetConfiguration(null).ConfigureAwait(false);

			var boot = _BootModelsToComponentModelConverter.Convert(getConfigurationResult);

			return boot;
		}

		private async Task<ConfigurationService> CreateConfigurationService(CancellationToken? cancellationToken)
		{
			// All three values are requested before any is awaited, so the fetches can overlap.
			// Awaiting WhenAll rethrows if any of them fails. The Result reads below therefore
			// only touch completed tasks and do not block.
			var getUriTask = UriProvider.GetValue(cancellationToken);
			var getHttpClient = HttpClientProvider.GetValue(cancellationToken);
			var pathTask = PathProvider.GetValue(cancellationToken);

			await Task.WhenAll(getUriTask, getHttpClient, pathTask).ConfigureAwait(false);

			// The PathConfigurationService constructor throws ArgumentNullException if the
			// provided path is null.
			return new PathConfigurationService(getHttpClient.Result, getUriTask.Result, pathTask.Result);
		}
	}
}
