/*
 * Exposes the configuration service through IConfigurationService by delegating each call to a
 * ConfigurationService that the base bridge creates through InstantiateBridgedService. The HTTP
 * client and base URI come from asynchronous value providers, so the service can only be built
 * once both values are available.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;

namespace Bellelin.TVBoot.SDK.Bridge.TaskBased
{
    /// <inheritdoc cref="IConfigurationService" />
    public class ConfigurationServiceBridge : BaseHttpServiceBridge<ConfigurationService>,
        IConfigurationService
    {
        /// <summary>
        ///     Initializes a new <see cref="ConfigurationServiceBridge" /> class with the provided
        ///     <paramref name="httpClientProvider" /> and <paramref name="uriProvider" />.
        /// </summary>
        /// <param name="httpClientProvider"></param>
        /// <param name="uriProvider"></param>
        public ConfigurationServiceBridge(IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> uriProvider)
            : base(httpClientProvider, uriProvider)
        {
        }

        /// <inheritdoc />
        Task<GetConfigurationResult> IConfigurationService.GetConfiguration(CancellationToken? cancellationToken)
        {
            // The lambda runs against the bridged instance the base class supplies and passes the
            // same optional token on to GetConfiguration.
            return ExecuteMethodOnBridgedService(
                (svc, token) => svc.GetConfiguration(token),
                cancellationToken);
        }

        /// <inheritdoc />
        protected override async Task<ConfigurationService> InstantiateBridgedService(
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider, CancellationToken? token)
        {
            // Both provider calls start before either is awaited, so the two lookups can run
            // concurrently.
            var httpClientTask = httpClientProvider.GetValue();
            var baseUriTask = baseUriProvider.GetValue();

            await Task.WhenAll(httpClientTask, baseUriTask).ConfigureAwait(false);

            // Reading Result does not block because WhenAll has already completed both tasks; if
            // either one faulted, the await above has already thrown.
            return new ConfigurationService(httpClientTask.Result, baseUriTask.Result);
        }
    }
}
