/*
 * Registers a single retrieval capability for VQE documents in the IoC service, and builds it from
 * two variants picked per execution context. The registered factory wraps an
 * ExecutionContextBasedComponentSelector in a SwitchingVqeDocumentRetrievalCapability. The
 * selector maps a managed network with an STB consumer to the MAC-address variant, and an
 * unmanaged network with a WebApplication consumer to the account-and-device-id variant. Any other
 * combination throws NotSupportedException. Both variants share one lazily built bandwidth
 * provider, which reads SD and HD values from the boot configuration settings.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Streaming.API;
using Bellelin.Streaming.API.TaskBased;
using Bellelin.Streaming.Implementation.TaskBased;
using Bellelin.Streaming.Implementation.TaskBased.Bridge;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TVCDN.Bridge.TaskBased;

namespace Bellelin.TV.Application.Initializers.StreamingService
{
    /// <summary>
    /// Represents the streaming-service-initializer.
    /// </summary>
    public class StreamingServiceInitializer
    {
        /// <summary>
        /// Shared by both variants, so the boot configuration service is resolved and the adapter
        /// is built at most once per initializer.
        /// </summary>
        private Lazy<AsyncToSyncValueProviderAdapter<Tuple<int, int>>> _BandwidthValuesProvider;
        /// <summary>
        /// The IoC-service.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingServiceInitializer"/> class.
        /// </summary>
        /// <param name="iocService">
        /// The IoC-service.
        /// </param>
        public StreamingServiceInitializer(IIoCService iocService)
        {
            this.IocService = iocService ?? throw new ArgumentNullException("iocService");
            // ExecutionAndPublication lets only one thread run GetBandwidthValuesProvider, even
            // when both variants are created at the same time.
            _BandwidthValuesProvider = new Lazy<AsyncToSyncValueProviderAdapter<Tuple<int, int>>>(GetBandwidthValuesProvider, LazyThreadSafetyMode.ExecutionAndPublication);
        }

        /// <summary>
        /// Initializes the streaming-service.
        /// </summary>
        public virtual void Initialize()
        {
            RegisterVqeDocumentRetrievalCapability(this.IocService);
        }

        /// <summary>
        /// Registers the VQE-document-retrieval-capability.
        /// </summary>
        /// <param name="iocService">
        /// The IoC-service.
        /// </param>
        protected virtual void RegisterVqeDocumentRetrievalCapability(IIoCService iocService)
        {
            // The factory method is passed, not a built instance, so the dependencies it resolves
            // are looked up by the factory and not here.
            iocService.RegisterSingleton<IVqeDocumentRetrievalCapability>(CreateVQEDocumentRetrievalCapability);
        }

        /// <summary>
        /// Creates the VQE-document-retrieval-capability.
        /// </summary>
        /// <returns>
        /// Returns the VQE-document-retrieval-capability.
        /// </returns>
        private IVqeDocumentRetrievalCapability CreateVQEDocumentRetrievalCapability()
        {
            var mac = new Func<IVqeDocumentRetrievalCapability>(CreateMacAddressBasedVqeDocumentRetrievalCapability);
            var others = new Func<IVqeDocumentRetrievalCapability>(CreateAccountIdAndDeviceIdBasedVqeDocumentRetrievalCapability);
            // The order of the arguments matters: the selector treats the first function as the
            // managed-network (STB) component and the second as the unmanaged-network
            // (WebApplication) component.
            return new SwitchingVqeDocumentRetrievalCapability(new ExecutionContextBasedComponentSelector<IVqeDocumentRetrievalCapability>(mac, others));
        }

        /// <summary>
        /// Creates the AccountId-and-DeviceId-based VQE-document-retrieval-capability.
        /// </summary>
        /// <returns>
        /// Returns the desired object.
        /// </returns>
        private IVqeDocumentRetrievalCapability CreateAccountIdAndDeviceIdBasedVqeDocumentRetrievalCapability()
        {
            var resolutionService = this.IocService;
            var accountInfoService = resolutionService.ResolveToInstance<IAccountInfoService>();
            var brokerService = resolutionService.ResolveToInstance<IBrokerService>();
            // The named registration is a synchronous value provider of an account-id and
            // device-id pair, so unlike the MAC provider it is passed on without an adapter.
            var accountIdAndDeviceIdTupleProvider = resolutionService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");

            return new VqeDocumentRetrievalCapabilityBridge(
                new VqeDocumentRetrievalCapability(accountInfoService, brokerService, accountIdAndDeviceIdTupleProvider, this._BandwidthValuesProvider.Value));
        }

        /// <summary>
        /// Creates the MacAddress-based VQE-document-retrieval-capability.
        /// </summary>
        /// <returns>
        /// Returns the desired object.
        /// </returns>
        private IVqeDocumentRetrievalCapability CreateMacAddressBasedVqeDocumentRetrievalCapability()
        {
            var resolutionService = this.IocService;
            var accountInfoService = resolutionService.ResolveToInstance<IAccountInfoService>();
            var brokerService = resolutionService.ResolveToInstance<IBrokerService>();
            // The "MacAddressProvider" registration is the task-based provider, wrapped so the
            // capability can read it synchronously, with the async work scheduled on another
            // thread-pool thread.
            var macAddressProvider = new AsyncToSyncValueProviderAdapter<string>(resolutionService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"), AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread);

            // Reading .Value here triggers the one-time creation of the shared bandwidth provider
            // if neither variant has done so yet.
            return new VqeDocumentRetrievalCapabilityBridge(
                new VqeDocumentRetrievalCapability(accountInfoService, brokerService, macAddressProvider, this._BandwidthValuesProvider.Value));
        }

        /// <summary>
        /// Creates the provider of the SD and HD bandwidth-values.
        /// </summary>
        /// <returns>
        /// Returns the provider.
        /// </returns>
        private AsyncToSyncValueProviderAdapter<Tuple<int, int>> GetBandwidthValuesProvider()
        {
            var bootService = this.IocService.ResolveToInstance<IBootConfigurationSettingsService>();
            // Captures bootService, so each call fetches the boot configuration settings again
            // instead of caching them.
            async Task<Tuple<int, int>> GetBandwidthValuesAsync(CancellationToken? token)
            {
                var bootConfigurationSettings = await bootService.GetBootConfigurationSettings().ConfigureAwait(false);
                // The tuple order is fixed: Item1 is the SD bandwidth and Item2 is the HD
                // bandwidth, each cast to int.
                return Tuple.Create((int)bootConfigurationSettings.VQEConfigSettings.BandwidthSd.Value, (int)bootConfigurationSettings.VQEConfigSettings.BandwidthHd.Value);
            }

            IValueProvider<Tuple<int, int>> providerLogic = new ValueProvider<Tuple<int, int>>(GetBandwidthValuesAsync);

            // Adapts the async provider for synchronous callers and runs the awaited boot-settings
            // fetch on a different thread-pool thread.
            var provider = new AsyncToSyncValueProviderAdapter<Tuple<int, int>>(providerLogic, AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread);
            return provider;
        }
    }
}
