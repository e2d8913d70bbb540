/*
 * Registers the replay feature in an inversion-of-control container. Initialize registers an HTTP
 * client alias, converters, value providers, the three capabilities and the replay micro-service
 * client, each as a singleton factory under a type and often a string key. Every factory is a
 * lambda, so the resolve calls inside it run only when the container invokes it, and a factory may
 * resolve a service that Initialize registers after it, provided it is not invoked first. The
 * capability factories build separate CPD and STB variants. Composite selectors choose among these
 * variants using the application area, which is derived from the network connection type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.BTA.Model;
using Bellelin.TV.Application.Capabilities.Replay.Providers;
using Bellelin.TV.Application.ContextMappers.Replay;
using Bellelin.TV.Application.Converters.TVReplay;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Application.Initializers.TVReplay;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DomainModel;
using StreamingConfiguration = Bellelin.TVReplay.API.InformationModel.StreamingConfiguration;
using static Bellelin.TV.DomainModel.Airing;
using Bellelin.TV.Replay.SDK.API.Service;
using Bellelin.TV.Replay.SDK.Implementation.Http;
using Bellelin.TV.Services.GeoLocationService;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TVCDN.Bridge.TaskBased;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.TVReplay.Implementation.TaskBased;
using ClientType = Bellelin.DeviceManagement.ClientType;
using UserAgentFactory = Bellelin.TV.Replay.SDK.Implementation.Http.UserAgentFactory;


namespace Bellelin.TV.Application.Initializers
{
    /// <summary>
    /// Every registration step is a protected virtual method, so a subclass can replace one step
    /// while keeping the rest of Initialize. The private CreateInstanceOf helpers hold the
    /// construction logic that the registered lambdas call.
    /// </summary>
    public class TVReplayInitializer
    {
        #region constants
        /// <summary>
        /// String keys separate registrations that share a service type. These keys are also used
        /// when resolving, so renaming one here changes both the registration and every lookup that
        /// uses the constant.
        /// </summary>
        internal const string ReplayMicroServiceUriProviderKey = "ReplayMicroServiceUriProvider";
        internal const string ReplayMicroServiceHttpClientKey = "ReplayMicroServiceHttpClient";

        /// <summary>
        /// Both of these keys name IValueProvider&lt;uint&gt; registrations, so only the key tells
        /// the two limits apart. If the keys were swapped, the EPG call limit and the
        /// channel-request threshold would be exchanged without any compile error.
        /// </summary>
        internal const string ReplayMaxNumberOfSimultaneousEPGCallsProviderKey = "ReplayMaxNumberOfSimultaneousEPGCallsProvider";
        internal const string ReplayMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProviderKey = "ReplayMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider";

        internal const string ReplayAccountIdAndDeviceIdProviderKey = "ReplayAccountIdAndDeviceIdProvider";


        /// <summary>
        /// Each capability has one variant per application area (CPD or STB), registered under
        /// these keys. The composite registered without a key then resolves one of these variants
        /// by application area.
        /// </summary>
        internal const string ContentDiscoveryCapabilityForSTBKey = "ContentDiscoveryCapabilityForSTB";
        internal const string ContentDiscoveryCapabilityForCPDKey = "ContentDiscoveryCapabilityForCPD";

        internal const string EntitlementDiscoveryCapabilityForSTBKey = "EntitlementDiscoveryCapabilityForSTB";
        internal const string EntitlementDiscoveryCapabilityForCPDKey = "EntitlementDiscoveryCapabilityForCPD";

        /// <summary>
        /// The three key pairs encode the two flags passed to the media consumption factories:
        /// micro-service used and BTA entitlement used. The pair names mean true/true, then
        /// true/false, then false/true.
        /// </summary>
        internal const string MediaConsumptionCapabilityForSTBUseMicroServiceUseBTAEntitlementKey = "MediaConsumptionCapabilityForSTBUseMicroServiceUseBTAEntitlement";
        internal const string MediaConsumptionCapabilityForCPDUseMicroServiceUseBTAEntitlementKey = "MediaConsumptionCapabilityForCPDUseMicroServiceUseBTAEntitlement";

        internal const string MediaConsumptionCapabilityForSTBUseMicroServiceKey = "MediaConsumptionCapabilityForSTBUseMicroService";
        internal const string MediaConsumptionCapabilityForCPDUseMicroServiceKey = "MediaConsumptionCapabilityForCPDUseMicroService";

        internal const string MediaConsumptionCapabilityForSTBUseBTAEntitlementKey = "MediaConsumptionCapabilityForSTBUseBTAEntitlement";
        internal const string MediaConsumptionCapabilityForCPDUseBTAEntitlementKey = "MediaConsumptionCapabilityForCPDUseBTAEntitlement";
        #endregion

        #region public methods

        /// <summary>
        /// Registration order is HTTP client, context mappers, value providers, capabilities and
        /// then the micro-service. Each step only registers factories, so the order matters only if
        /// the container invokes a factory before its dependencies are registered. A null
        /// tracingTargets turns tracing off for all three capabilities.
        /// </summary>
        public virtual void Initialize(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            RegisterNativeHttpClientForMicroservice(iocService);
            RegisterContextMappers(iocService);
            RegisterValueProviders(iocService);
            RegisterCapabilties(iocService, tracingTargets);
            RegisterMicroService(iocService);
        }

        #endregion

        #region protected methods

        protected virtual void RegisterNativeHttpClientForMicroservice(IIoCService iocService)
        {
            // The keyed registration gives the replay micro-service its own IHttpClient entry.
            // CreateInstanceOfMicroService resolves it under this key.
            iocService.RegisterSingleton<IHttpClient>(() => { return CreateInstanceOfNativeHttpClientForMicroservice(iocService); }, ReplayMicroServiceHttpClientKey);
        }

        private IHttpClient CreateInstanceOfNativeHttpClientForMicroservice(IIoCService iocService)
        {
            // Resolves the unkeyed IHttpClient. The keyed entry therefore hands out whatever the
            // general HTTP client registration produces, and a subclass can override the register
            // method to give the micro-service a different client.
            return iocService.ResolveToInstance<IHttpClient>();
        }

        protected virtual void RegisterValueProviders(IIoCService iocService)
        {
            // These registrations are grouped only for readability. Their order does not feed
            // values from one to the next, because each one only stores a factory.
            RegisterMaxNumberOfSimultaneousEPGCallsProvider(iocService);
            RegisterMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider(iocService);
            RegisterMicroServiceUriProvider(iocService);
            RegisterConsumptionContextProviders(iocService);
            RegisterGeolocationProvider(iocService);
            RegisterAccountIdAndDeviceIdProvider(iocService);
            RegisterApplicationAreaProvider(iocService);
            RegisterReplayBootConfigurationProvider(iocService);
        }

        protected virtual void RegisterApplicationAreaProvider(IIoCService iocService)
        {
            // The application area provider is shared by all three composite selectors. It is the
            // value that decides whether the CPD or the STB variant of a capability is used.
            iocService.RegisterSingleton<IValueProvider<ApplicationArea>>(() => { return CreateInstanceOfApplicationAreaProvider(iocService); });
        }
        private IValueProvider<ApplicationArea> CreateInstanceOfApplicationAreaProvider(IIoCService iocService)
        {
            // The network type provider and the converter are resolved inside the lambda, so this
            // happens on every GetValue call rather than once when the provider is built. The area
            // therefore follows the current network connection type each time it is requested.
            return new ValueProvider<ApplicationArea>((CancellationToken? token) => { return GetApplicationArea(iocService.ResolveToInstance<IValueProvider<BTA.NetworkConnectionType>>(), iocService.ResolveToInstance<IConverter<BTA.NetworkConnectionType, ApplicationArea>>(), token); });
        }
        private async Task<ApplicationArea> GetApplicationArea(IValueProvider<BTA.NetworkConnectionType> networkConnectionTypeProvider, IConverter<BTA.NetworkConnectionType, ApplicationArea> networkTypeToApplicationAreaMapper, CancellationToken? cancellationToken)
        {
            // The cancellation token is passed on to the network type provider, which is the only
            // asynchronous step. The conversion that follows is synchronous.
            BTA.NetworkConnectionType networkConnectionType = await networkConnectionTypeProvider.GetValue(cancellationToken).ConfigureAwait(false);
            return networkTypeToApplicationAreaMapper.Convert(networkConnectionType);
        }

        protected virtual void RegisterReplayBootConfigurationProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<IValueProvider<BootConfigurationSettings.ReplayInformationSettings>>(() => { return CreateInstanceOfReplayBootConfigurationProvider(iocService); });
        }

        private IValueProvider<BootConfigurationSettings.ReplayInformationSettings> CreateInstanceOfReplayBootConfigurationProvider(IIoCService iocService)
        {
            // Each GetValue call fetches the full boot configuration settings and returns only the
            // ReplayInformationConfigSettings part. The settings service is resolved on every
            // call, and the token is not handed to it.
            return new ValueProvider<BootConfigurationSettings.ReplayInformationSettings>(async (CancellationToken? token) => (await iocService.ResolveToInstance<IBootConfigurationSettingsService>().GetBootConfigurationSettings()
                .ConfigureAwait(false)).ReplayInformationConfigSettings);
        }

        protected virtual void RegisterConsumptionContextProviders(IIoCService iocService)
        {
            // The consumption context combines the client type and the network type into one
            // IConsumptionContext, using the converter registered by
            // RegisterDeviceTypeAndNetworkTypeToConsumptionContextMapper.
            iocService.RegisterSingleton<IValueProvider<IConsumptionContext>>(() => { return CreateInstanceOfAsyncConsumptionContextValueProvider(iocService); });
        }

        private IValueProvider<IConsumptionContext> CreateInstanceOfAsyncConsumptionContextValueProvider(IIoCService iocService)
        {
            // These two providers are resolved once, when the container builds this provider, and
            // are captured by the lambda. The mapper, by contrast, is resolved on every call.
            var networkTypeProvider = iocService.ResolveToInstance<IValueProvider<NetworkConnectionType>>();
            var currentClientTypeProvider = iocService.ResolveToInstance<IValueProvider<ClientType>>();
            return new ValueProvider<IConsumptionContext>(async (CancellationToken? token) =>
            {
                // Both tasks are started before anything is awaited, so the network type lookup
                // and the client type lookup run at the same time instead of one after the other.
                Task<NetworkConnectionType> networkTypeTask = networkTypeProvider.GetValue(token);
                Task<ClientType> currentClientTypeTask = currentClientTypeProvider.GetValue(token);
                IConverter<Tuple<ClientType, NetworkConnectionType>, IConsumptionContext> mapper = iocService.ResolveToInstance<IConverter<Tuple<ClientType, NetworkConnectionType>, IConsumptionContext>>();
                // WhenAll completes only when both tasks have finished. Reading Result afterwards
                // therefore does not block, and if either task faults, the exception surfaces at
                // this await before the mapper is called.
                await Task.WhenAll(networkTypeTask, currentClientTypeTask).ConfigureAwait(false);
                // The tuple puts the client type first and the network type second. This order
                // must match the converter's Tuple<ClientType, NetworkConnectionType> type
                // argument.
                return mapper.Convert(Tuple.Create(currentClientTypeTask.Result, networkTypeTask.Result));
            });
        }

        protected virtual void RegisterMicroServiceUriProvider(IIoCService iocService)
        {
            // This is registered as the synchronous Bellelin.Core.Providers.IValueProvider<Uri>,
            // not the task-based one, and under its own key, so it does not collide with other Uri
            // providers. The micro-service factory resolves it with the same key.
            iocService.RegisterSingleton<Bellelin.Core.Providers.IValueProvider<Uri>>(() => { return CreateInstanceOfMicroServiceUriProvider(iocService); }, ReplayMicroServiceUriProviderKey);
        }

        private Bellelin.Core.Providers.IValueProvider<Uri> CreateInstanceOfMicroServiceUriProvider(IIoCService iocService)
        {
            // The endpoint comes from the boot configuration settings through an asynchronous
            // provider. The adapter exposes it as a synchronous provider, with
            // ScheduleMode.OnCallingThread chosen for the scheduling of the asynchronous work.
            return new AsyncToSyncValueProviderAdapter<Uri>(new BootConfigurationSettingsDrivenMicroServiceEndpointProvider(iocService.ResolveToInstance<IBootConfigurationSettingsService>()), Bellelin.Core.TaskBased.AsyncToSyncAdapter.ScheduleMode.OnCallingThread);
        }

        protected virtual void RegisterMaxNumberOfSimultaneousEPGCallsProvider(IIoCService iocService)
        {
            // This is the limit on parallel EPG calls. All six media consumption variants, both
            // content discovery variants and both entitlement discovery variants resolve it as
            // maximumParallelDownloader.
            iocService.RegisterSingleton<IValueProvider<uint>>(() => { return CreateInstanceOfBootConfigurationSettingsDrivenMaxNumberOfSimultaneousEPGCallsProvider(iocService); }, ReplayMaxNumberOfSimultaneousEPGCallsProviderKey);
        }

        private BootConfigurationSettingsDrivenMaxNumberOfSimultaneousEPGCallsProvider CreateInstanceOfBootConfigurationSettingsDrivenMaxNumberOfSimultaneousEPGCallsProvider(IIoCService ioc)
        {
            // The provider reads its value from the boot configuration settings service. The
            // service is resolved once, when this provider is created.
            return new BootConfigurationSettingsDrivenMaxNumberOfSimultaneousEPGCallsProvider(ioc.ResolveToInstance<IBootConfigurationSettingsService>());
        }

        protected virtual void RegisterMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider(IIoCService iocService)
        {
            // This is the channel-request threshold. Only the content discovery and entitlement
            // discovery factories resolve it; the media consumption factories do not.
            iocService.RegisterSingleton<IValueProvider<uint>>(() => { return CreateInstanceOfBootConfigurationSettingsDrivenMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider(iocService); }, ReplayMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProviderKey);
        }

        private BootConfigurationSettingsDrivenMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider CreateInstanceOfBootConfigurationSettingsDrivenMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider(IIoCService ioc)
        {
            return new BootConfigurationSettingsDrivenMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider(ioc.ResolveToInstance<IBootConfigurationSettingsService>());
        }

        protected virtual void RegisterGeolocationProvider(IIoCService iocService)
        {
            // The geolocation is registered as a synchronous provider of the SDK Geolocation
            // model. The replay micro-service client resolves it without a key in
            // CreateInstanceOfMicroService.
            iocService.RegisterSingleton<Bellelin.Core.Providers.IValueProvider<Bellelin.TV.Replay.SDK.API.Model.Geolocation>>(() => { return CreateInstanceOfGeolocationProvider(iocService); });
        }

        private Bellelin.Core.Providers.IValueProvider<Bellelin.TV.Replay.SDK.API.Model.Geolocation> CreateInstanceOfGeolocationProvider(IIoCService ioCService)
        {
            var readOnlyGeolocationProvider = ioCService.ResolveToInstance<IReadOnlyGeoLocationProvider>();
            // Reads the current location asynchronously from IReadOnlyGeoLocationProvider and
            // copies only the latitude and longitude into the SDK model. The token is not passed
            // to GetGeoLocation. The adapter then turns this asynchronous provider into the
            // synchronous interface used for the registration.
            return new AsyncToSyncValueProviderAdapter<Bellelin.TV.Replay.SDK.API.Model.Geolocation>(new ValueProvider<Bellelin.TV.Replay.SDK.API.Model.Geolocation>(async (CancellationToken? token) =>
            {
                var geolocation = await readOnlyGeolocationProvider.GetGeoLocation().ConfigureAwait(false);
                return new Bellelin.TV.Replay.SDK.API.Model.Geolocation(geolocation.Latitude, geolocation.Longitude);
            }), Bellelin.Core.TaskBased.AsyncToSyncAdapter.ScheduleMode.OnCallingThread);
        }

        protected virtual void RegisterAccountIdAndDeviceIdProvider(IIoCService iocService)
        {
            // The tuple holds the account id first and the device id second. The CPD variants use
            // this tuple to identify the client, where the STB variants use the MAC address
            // provider instead.
            iocService.RegisterSingleton<IValueProvider<Tuple<string, string>>>(() => { return CreateInstanceOfAccountIdAndDeviceIdProvider(iocService); }, ReplayAccountIdAndDeviceIdProviderKey);
        }

        private IValueProvider<Tuple<string, string>> CreateInstanceOfAccountIdAndDeviceIdProvider(IIoCService iocService)
        {
            // Both sources are resolved once, when this provider is built, and are captured by the
            // lambda below.
            var accountIdProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInfoProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            return new ValueProvider<Tuple<string, string>>(async (CancellationToken? token) =>
            {
                // The account lookup and the system information lookup start together and are
                // awaited together. The token is passed only to the system information provider,
                // because GetActiveAccount takes no token.
                Task<IAccount> activeAccountTask = accountIdProvider.GetActiveAccount();
                Task<ISystemInformation> systemInfoTask = systemInfoProvider.GetValue(token);
                await Task.WhenAll(activeAccountTask, systemInfoTask).ConfigureAwait(false);
                // The null-conditional operators mean that a missing active account or missing
                // system information yields a null id in the tuple instead of an exception. For
                // example, with no active account and a device id of "D1", the result is (null,
                // "D1").
                var accountId = activeAccountTask.Result?.Id;
                var deviceId = systemInfoTask.Result?.UniqueDeviceId;
                return Tuple.Create(accountId, deviceId);
            });
        }

        protected virtual void RegisterContextMappers(IIoCService iocService)
        {
            // These converters are resolved by the value providers and capabilities registered
            // after them. The streaming configuration converter depends on the two protocol
            // converters registered just before it.
            RegisterDeviceTypeAndNetworkTypeToConsumptionContextMapper(iocService);
            RegisterNetworkConnectionTypeToApplicationAreaMapper(iocService);
            RegisterReplayInfoToAiringReplayInfoContextMapper(iocService);
            RegisterDrmProtocolConverter(iocService);
            RegisterStreamingProtocolConverter(iocService);
            RegisterStreamingConfigurationConverter(iocService);
        }

        protected virtual void RegisterDeviceTypeAndNetworkTypeToConsumptionContextMapper(IIoCService iocService)
        {
            // This converter is the one that the consumption context provider resolves on each
            // call to combine the client type and the network type.
            iocService.RegisterSingleton<IConverter<Tuple<ClientType, NetworkConnectionType>, IConsumptionContext>>(() => { return new DeviceTypeAndNetworkTypeToConsumptionContextMapper(); });
        }

        protected virtual void RegisterNetworkConnectionTypeToApplicationAreaMapper(IIoCService iocService)
        {
            // This converter is the one that the application area provider uses to turn the BTA
            // network connection type into CPD or STB.
            iocService.RegisterSingleton<IConverter<BTA.NetworkConnectionType, ApplicationArea>>(() => { return new NetworkConnectionTypeToApplicationAreaContextMapper(); });
        }

        protected virtual void RegisterDrmProtocolConverter(IIoCService iocService)
        {
            // The bidirectional converter maps between the replay API DrmProtocol and
            // DataModel.Enumeration.DrmProtocol. It is also injected into the streaming
            // configuration converter.
            iocService.RegisterSingleton<IBidirectionalConverter<DrmProtocol, DataModel.Enumeration.DrmProtocol>>(() => { return new DrmProtocolConverter(); });
        }

        protected virtual void RegisterStreamingProtocolConverter(IIoCService iocService)
        {
            // Maps between the two StreamingProtocol enumerations. It is also injected into the
            // streaming configuration converter.
            iocService.RegisterSingleton<IBidirectionalConverter<StreamingProtocol, DataModel.Enumeration.StreamingProtocol>>(() => { return new StreamingProtocolConverter(); });
        }

        protected virtual void RegisterStreamingConfigurationConverter(IIoCService iocService)
        {
            // StreamingConfiguration here is the alias to the replay API information model type,
            // which is converted to and from DataModel.StreamingConfiguration.
            iocService.RegisterSingleton<IBidirectionalConverter<StreamingConfiguration, DataModel.StreamingConfiguration>>(() => { return CreateInstanceOfReplayStreamingConfigurationConverter(iocService); });
        }

        private IBidirectionalConverter<StreamingConfiguration, DataModel.StreamingConfiguration> CreateInstanceOfReplayStreamingConfigurationConverter(IIoCService iocService)
        {
            // Resolves the two protocol converters and hands them in, so the configuration
            // converter reuses the same singleton protocol converters instead of creating its own.
            return new StreamingConfigurationConverter(iocService.ResolveToInstance<IBidirectionalConverter<DrmProtocol, DataModel.Enumeration.DrmProtocol>>(), iocService.ResolveToInstance<IBidirectionalConverter<StreamingProtocol, DataModel.Enumeration.StreamingProtocol>>());
        }

        protected virtual void RegisterReplayInfoToAiringReplayInfoContextMapper(IIoCService iocService)
        {
            // The converter takes an offered broadcast, an entitled broadcast and a consumption
            // context as one tuple, and produces a ReplayInfo.
            iocService.RegisterSingleton<IConverter<Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext>, ReplayInfo>>(() => { return new ReplayInfoToAiringReplayInfoContextMapper(); });
        }

        protected virtual void RegisterCapabilties(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets)
        {
            // Each capability method works out its own tracing flag from the same tracingTargets
            // list, so all three get the same on/off value.
            RegisterMediaConsumptionCapability(iocService, tracingTargets);
            RegisterContentDiscoveryCapability(iocService, tracingTargets);
            RegisterEntitlementDiscoveryCapability(iocService, tracingTargets);
        }

        protected virtual void RegisterMediaConsumptionCapability(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets)
        {
            // The flag is computed once, at registration time, and captured by every factory
            // lambda below. Changing the list after Initialize has no effect. For example, a list
            // containing TracingTarget.Replay gives true, and null or an empty list gives false.
            bool isTracingEnabled = (tracingTargets != null) ? tracingTargets.Contains(TracingTarget.Replay) : false;

            #region Register Low Level Capabilities
            // Six low-level variants cover CPD and STB crossed with three flag pairs
            // (micro-service, BTA entitlement): (true, true), (true, false) and (false, true). No
            // variant has both flags false.
            iocService.RegisterSingleton<IMediaConsumptionCapability>(() => { return CreateInstanceOfMediaConsumptionCapabilityForCPD(iocService, true, true, isTracingEnabled); }, MediaConsumptionCapabilityForCPDUseMicroServiceUseBTAEntitlementKey);
            iocService.RegisterSingleton<IMediaConsumptionCapability>(() => { return CreateInstanceOfMediaConsumptionCapabilityForSTB(iocService, true, true, isTracingEnabled); }, MediaConsumptionCapabilityForSTBUseMicroServiceUseBTAEntitlementKey);

            iocService.RegisterSingleton<IMediaConsumptionCapability>(() => { return CreateInstanceOfMediaConsumptionCapabilityForCPD(iocService, true, false, isTracingEnabled); }, MediaConsumptionCapabilityForCPDUseMicroServiceKey);
            iocService.RegisterSingleton<IMediaConsumptionCapability>(() => { return CreateInstanceOfMediaConsumptionCapabilityForSTB(iocService, true, false, isTracingEnabled); }, MediaConsumptionCapabilityForSTBUseMicroServiceKey);

            iocService.RegisterSingleton<IMediaConsumptionCapability>(() => { return CreateInstanceOfMediaConsumptionCapabilityForCPD(iocService, false, true, isTracingEnabled); }, MediaConsumptionCapabilityForCPDUseBTAEntitlementKey);
            iocService.RegisterSingleton<IMediaConsumptionCapability>(() => { return CreateInstanceOfMediaConsumptionCapabilityForSTB(iocService, false, true, isTracingEnabled); }, MediaConsumptionCapabilityForSTBUseBTAEntitlementKey);
            #endregion

            #region Register Composite Capabilitiy

            // The composite is registered without a key, so it is what a plain
            // IMediaConsumptionCapability resolve returns. Its dictionary values are factories, so
            // a variant is resolved only when the selector invokes that entry. The selector also
            // receives the application area provider and the replay boot settings provider.
            iocService.RegisterSingleton<IMediaConsumptionCapability>(() =>
            {
                // SelectorParameters takes the application area, then the micro-service flag, then
                // the BTA entitlement flag. Each key is paired with the variant registered with
                // the matching flags. For example, (STB, true, false) resolves
                // MediaConsumptionCapabilityForSTBUseMicroServiceKey.
                return new MediaConsumptionCapabilitySelector(new Dictionary<MediaConsumptionCapabilitySelector.SelectorParameters, Func<IMediaConsumptionCapability>>
                {
                    { new MediaConsumptionCapabilitySelector.SelectorParameters(ApplicationArea.CPD, true, true), () => { return iocService.ResolveToInstance<IMediaConsumptionCapability>(MediaConsumptionCapabilityForCPDUseMicroServiceUseBTAEntitlementKey); } },
                    { new MediaConsumptionCapabilitySelector.SelectorParameters(ApplicationArea.STB, true, true), () => { return iocService.ResolveToInstance<IMediaConsumptionCapability>(MediaConsumptionCapabilityForSTBUseMicroServiceUseBTAEntitlementKey); } },
                    { new MediaConsumptionCapabilitySelector.SelectorParameters(ApplicationArea.CPD, true, false), () => { return iocService.ResolveToInstance<IMediaConsumptionCapability>(MediaConsumptionCapabilityForCPDUseMicroServiceKey); } },
                    { new MediaConsumptionCapabilitySelector.SelectorParameters(ApplicationArea.STB, true, false), () => { return iocService.ResolveToInstance<IMediaConsumptionCapability>(MediaConsumptionCapabilityForSTBUseMicroServiceKey); }},
                    { new MediaConsumptionCapabilitySelector.SelectorParameters(ApplicationArea.CPD, false, true), () => { return iocService.ResolveToInstance<IMediaConsumptionCapability>(MediaConsumptionCapabilityForCPDUseBTAEntitlementKey); } },
                    { new MediaConsumptionCapabilitySelector.SelectorParameters(ApplicationArea.STB, false, true), () => { return iocService.ResolveToInstance<IMediaConsumptionCapability>(MediaConsumptionCapabilityForSTBUseBTAEntitlementKey); } }
                }, iocService.ResolveToInstance<IValueProvider<ApplicationArea>>(), iocService.ResolveToInstance<IValueProvider<BootConfigurationSettings.ReplayInformationSettings>>());
            });

            #endregion
        }

        /// <summary>
        /// Builds an STB media consumption bridge. The MAC address provider identifies the device.
        /// The entitlement service and the replay service are resolved only when their flag is
        /// true; otherwise null is passed to the factory.
        /// </summary>
        private IMediaConsumptionCapability CreateInstanceOfMediaConsumptionCapabilityForSTB(IIoCService iocService, bool isMicroServiceUsed, bool isBTAEntitlementUsed, bool isTracingEnabled)
        {
            IValueProvider<string> macValueProvider = iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider");
            BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            BTA.Bridge.Services.TaskBased.IAccountInfoService accountInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IAccountInfoService>();
            BTA.Bridge.Services.TaskBased.IConcurrentStreamCheckingService concurrentStreamCheckingService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IConcurrentStreamCheckingService>();
            IEPGService epgService = iocService.ResolveToInstance<IEPGService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            IValueProvider<uint> maximumParallelDownloader = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxNumberOfSimultaneousEPGCallsProviderKey);
            // For the (true, false) variant this is null, and the replay service below is
            // non-null. For the (false, true) variant the reverse holds.
            BTA.Bridge.Services.TaskBased.IEntitlementService entitlementService = isBTAEntitlementUsed ? iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IEntitlementService>() : null;
            IReplayService replayService = isMicroServiceUsed ? iocService.ResolveToInstance<IReplayService>() : null;

            // The untraced overload is used when tracing is off. The trace listener and the thread
            // id provider are resolved only on the traced path, so they are needed only when
            // Replay tracing is enabled.
            if (!isTracingEnabled)
            {
                return ServiceFactory.CreateMediaConsumptionCapabilityBridge(globalDataService, accountInfoService, concurrentStreamCheckingService, epgService, timeService, macValueProvider, maximumParallelDownloader, replayService, entitlementService);
            }

            ITraceListener traceListener = iocService.ResolveToInstance<ITraceListener>();
            Bellelin.Core.Providers.IValueProvider<int> currentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<int>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
            // The traced overload takes the trace listener, the current thread id provider and a
            // true flag between the value providers and the two optional services. The order of
            // the other arguments is the same as in the untraced call.
            return ServiceFactory.CreateMediaConsumptionCapabilityBridge(globalDataService, accountInfoService, concurrentStreamCheckingService, epgService, timeService, macValueProvider, maximumParallelDownloader, traceListener, currentThreadIdProvider, true, replayService, entitlementService);
        }

        /// <summary>
        /// Matches the STB factory, except that the device is identified by the account id and
        /// device id tuple provider instead of the MAC address provider.
        /// </summary>
        private IMediaConsumptionCapability CreateInstanceOfMediaConsumptionCapabilityForCPD(IIoCService iocService, bool isMicroServiceUsed, bool isBTAEntitlementUsed, bool isTracingEnabled)
        {
            IValueProvider<Tuple<string, string>> accountAndDeviceIdProvider = iocService.ResolveToInstance<IValueProvider<Tuple<string, string>>>(ReplayAccountIdAndDeviceIdProviderKey);
            BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            BTA.Bridge.Services.TaskBased.IAccountInfoService accountInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IAccountInfoService>();
            BTA.Bridge.Services.TaskBased.IConcurrentStreamCheckingService concurrentStreamCheckingService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IConcurrentStreamCheckingService>();
            IEPGService epgService = iocService.ResolveToInstance<IEPGService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            IValueProvider<uint> maximumParallelDownloader = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxNumberOfSimultaneousEPGCallsProviderKey);
            BTA.Bridge.Services.TaskBased.IEntitlementService entitlementService = isBTAEntitlementUsed ? iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IEntitlementService>() : null;
            IReplayService replayService = isMicroServiceUsed ? iocService.ResolveToInstance<IReplayService>() : null;

            if (!isTracingEnabled)
            {
                // The same overload shape as the STB call. Only the identity provider argument
                // differs: a tuple provider here instead of a string provider.
                return ServiceFactory.CreateMediaConsumptionCapabilityBridge(globalDataService, accountInfoService, concurrentStreamCheckingService, epgService, timeService, accountAndDeviceIdProvider, maximumParallelDownloader, replayService, entitlementService);
            }

            ITraceListener traceListener = iocService.ResolveToInstance<ITraceListener>();
            Bellelin.Core.Providers.IValueProvider<int> currentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<int>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
            return ServiceFactory.CreateMediaConsumptionCapabilityBridge(globalDataService, accountInfoService, concurrentStreamCheckingService, epgService, timeService, accountAndDeviceIdProvider, maximumParallelDownloader, traceListener, currentThreadIdProvider, true, replayService, entitlementService);
        }

        protected virtual void RegisterContentDiscoveryCapability(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets)
        {
            // The flag is computed once at registration time and captured by both variant
            // factories below.
            bool isTracingEnabled = (tracingTargets != null) ? tracingTargets.Contains(TracingTarget.Replay) : false;

            #region Register Low Level Capabilities

            // Content discovery has only one variant per application area. Unlike media
            // consumption, it has no micro-service or entitlement flags.
            iocService.RegisterSingleton<IContentDiscoveryCapability>(() => { return CreateInstanceOfContentDiscoveryCapabilityForCPD(iocService, isTracingEnabled); }, ContentDiscoveryCapabilityForCPDKey);
            iocService.RegisterSingleton<IContentDiscoveryCapability>(() => { return CreateInstanceOfContentDiscoveryCapabilityForSTB(iocService, isTracingEnabled); }, ContentDiscoveryCapabilityForSTBKey);

            #endregion

            #region Register Composite Capabilitiy

            iocService.RegisterSingleton<IContentDiscoveryCapability>(() =>
            {
                // The inner selector maps CPD and STB to factories that resolve the keyed
                // variants. The outer selector is given the application area provider to choose
                // between them.
                return new ContentDiscoveryCapabilitySelector(new ApplicationAreaDrivenComponentSelector<IContentDiscoveryCapability>(new Dictionary<ApplicationArea, Func<IContentDiscoveryCapability>>
                {
                        { ApplicationArea.CPD, () => { return iocService.ResolveToInstance<IContentDiscoveryCapability>(ContentDiscoveryCapabilityForCPDKey); } },
                        { ApplicationArea.STB, () => { return iocService.ResolveToInstance<IContentDiscoveryCapability>(ContentDiscoveryCapabilityForSTBKey); } }
                }), iocService.ResolveToInstance<IValueProvider<ApplicationArea>>());
            });

            #endregion
        }

        /// <summary>
        /// Builds the STB content discovery capability, identified by the MAC address provider and
        /// limited by both uint providers.
        /// </summary>
        private IContentDiscoveryCapability CreateInstanceOfContentDiscoveryCapabilityForSTB(IIoCService iocService, bool isTracingEnabled)
        {
            IValueProvider<string> macValueProvider = iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider");
            BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            BTA.Bridge.Services.TaskBased.IAccountInfoService accountInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IAccountInfoService>();
            IEPGService epgService = iocService.ResolveToInstance<IEPGService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            IValueProvider<uint> maximumParallelDownloader = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxNumberOfSimultaneousEPGCallsProviderKey);
            IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProviderKey);

            if (!isTracingEnabled)
            {
                return ServiceFactory.CreateContentDiscoveryCapability(globalDataService, accountInfoService, epgService, timeService, macValueProvider, maximumParallelDownloader, maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
            }

            ITraceListener traceListener = iocService.ResolveToInstance<ITraceListener>();
            Bellelin.Core.Providers.IValueProvider<int> currentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<int>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
            // On the traced path, each value provider is wrapped in a TracingValueProvider that
            // shares the same listener and thread id provider. The capability's reads of these
            // values are then traced along with its own calls.
            return ServiceFactory.CreateContentDiscoveryCapability(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    new TracingValueProvider<string>(macValueProvider, currentThreadIdProvider, traceListener),
                    new TracingValueProvider<uint>(maximumParallelDownloader, currentThreadIdProvider, traceListener),
                    new TracingValueProvider<uint>(maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider, currentThreadIdProvider, traceListener),
                    traceListener,
                    currentThreadIdProvider,
                    true
                );
        }

        /// <summary>
        /// The CPD counterpart, identified by the account id and device id tuple provider instead
        /// of the MAC address.
        /// </summary>
        private IContentDiscoveryCapability CreateInstanceOfContentDiscoveryCapabilityForCPD(IIoCService iocService, bool isTracingEnabled)
        {
            IValueProvider<Tuple<string, string>> accountAndDeviceIdProvider = iocService.ResolveToInstance<IValueProvider<Tuple<string, string>>>(ReplayAccountIdAndDeviceIdProviderKey);
            BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            BTA.Bridge.Services.TaskBased.IAccountInfoService accountInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IAccountInfoService>();
            IEPGService epgService = iocService.ResolveToInstance<IEPGService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            IValueProvider<uint> maximumParallelDownloader = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxNumberOfSimultaneousEPGCallsProviderKey);
            IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProviderKey);

            if (!isTracingEnabled)
            {
                return ServiceFactory.CreateContentDiscoveryCapability(globalDataService, accountInfoService, epgService, timeService, accountAndDeviceIdProvider, maximumParallelDownloader, maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
            }

            ITraceListener traceListener = iocService.ResolveToInstance<ITraceListener>();
            Bellelin.Core.Providers.IValueProvider<int> currentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<int>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
            // The tuple provider and both uint providers are wrapped for tracing, in the same way
            // as in the STB variant.
            return ServiceFactory.CreateContentDiscoveryCapability(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    new TracingValueProvider<Tuple<string, string>>(accountAndDeviceIdProvider, currentThreadIdProvider, traceListener),
                    new TracingValueProvider<uint>(maximumParallelDownloader, currentThreadIdProvider, traceListener),
                    new TracingValueProvider<uint>(maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider, currentThreadIdProvider, traceListener),
                    traceListener,
                    currentThreadIdProvider,
                    true
                );
        }

        protected virtual void RegisterEntitlementDiscoveryCapability(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets)
        {
            // The flag is computed once at registration time and captured by both variant
            // factories below.
            bool isTracingEnabled = (tracingTargets != null) ? tracingTargets.Contains(TracingTarget.Replay) : false;

            #region Register Low Level Capabilities

            iocService.RegisterSingleton<IEntitlementDiscoveryCapability>(() => { return CreateInstanceOfEntitlementDiscoveryCapabilityForCPD(iocService, isTracingEnabled); }, EntitlementDiscoveryCapabilityForCPDKey);
            iocService.RegisterSingleton<IEntitlementDiscoveryCapability>(() => { return CreateInstanceOfEntitlementDiscoveryCapabilityForSTB(iocService, isTracingEnabled); }, EntitlementDiscoveryCapabilityForSTBKey);

            #endregion

            #region Register Composite Capabilitiy

            iocService.RegisterSingleton<IEntitlementDiscoveryCapability>(() =>
            {
                // The structure matches content discovery: an application-area-driven selector
                // over factories for the keyed CPD and STB variants, given the area provider.
                return new EntitlementDiscoveryCapabilitySelector(new ApplicationAreaDrivenComponentSelector<IEntitlementDiscoveryCapability>(new Dictionary<ApplicationArea, Func<IEntitlementDiscoveryCapability>>
                {
                        { ApplicationArea.CPD, () => { return iocService.ResolveToInstance<IEntitlementDiscoveryCapability>(EntitlementDiscoveryCapabilityForCPDKey); } },
                        { ApplicationArea.STB, () => { return iocService.ResolveToInstance<IEntitlementDiscoveryCapability>(EntitlementDiscoveryCapabilityForSTBKey); } }
                }), iocService.ResolveToInstance<IValueProvider<ApplicationArea>>());
            });

            #endregion
        }

        /// <summary>
        /// Builds the STB entitlement discovery bridge from the same dependencies as STB content
        /// discovery.
        /// </summary>
        private IEntitlementDiscoveryCapability CreateInstanceOfEntitlementDiscoveryCapabilityForSTB(IIoCService iocService, bool isTracingEnabled)
        {
            IValueProvider<string> macValueProvider = iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider");
            BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            BTA.Bridge.Services.TaskBased.IAccountInfoService accountInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IAccountInfoService>();
            IEPGService epgService = iocService.ResolveToInstance<IEPGService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            IValueProvider<uint> maximumParallelDownloader = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxNumberOfSimultaneousEPGCallsProviderKey);
            IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProviderKey);

            if (!isTracingEnabled)
            {
                return ServiceFactory.CreateEntitlementDiscoveryCapabilityBridge(globalDataService, accountInfoService, epgService, timeService, macValueProvider, maximumParallelDownloader, maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
            }

            ITraceListener traceListener = iocService.ResolveToInstance<ITraceListener>();
            Bellelin.Core.Providers.IValueProvider<int> currentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<int>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
            // On the traced path, the MAC address provider and both uint providers are wrapped in
            // TracingValueProvider, sharing the listener and thread id provider.
            return ServiceFactory.CreateEntitlementDiscoveryCapabilityBridge(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    new TracingValueProvider<string>(macValueProvider, currentThreadIdProvider, traceListener),
                    new TracingValueProvider<uint>(maximumParallelDownloader, currentThreadIdProvider, traceListener),
                    new TracingValueProvider<uint>(maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider, currentThreadIdProvider, traceListener),
                    traceListener,
                    currentThreadIdProvider,
                    true
                );
        }

        /// <summary>
        /// The CPD counterpart, identified by the account id and device id tuple provider.
        /// </summary>
        private IEntitlementDiscoveryCapability CreateInstanceOfEntitlementDiscoveryCapabilityForCPD(IIoCService iocService, bool isTracingEnabled)
        {
            IValueProvider<Tuple<string, string>> accountAndDeviceIdProvider = iocService.ResolveToInstance<IValueProvider<Tuple<string, string>>>(ReplayAccountIdAndDeviceIdProviderKey);
            BTA.Bridge.Services.TaskBased.IGlobalDataService globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            BTA.Bridge.Services.TaskBased.IAccountInfoService accountInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IAccountInfoService>();
            IEPGService epgService = iocService.ResolveToInstance<IEPGService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            IValueProvider<uint> maximumParallelDownloader = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxNumberOfSimultaneousEPGCallsProviderKey);
            IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider = iocService.ResolveToInstance<IValueProvider<uint>>(ReplayMaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProviderKey);

            if (!isTracingEnabled)
            {
                return ServiceFactory.CreateEntitlementDiscoveryCapabilityBridge(globalDataService, accountInfoService, epgService, timeService, accountAndDeviceIdProvider, maximumParallelDownloader, maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider);
            }

            ITraceListener traceListener = iocService.ResolveToInstance<ITraceListener>();
            Bellelin.Core.Providers.IValueProvider<int> currentThreadIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<int>>("IOC_KEYNAME_GetCurrentThreadIdProvider");
            // On this traced path, the two uint providers are wrapped in TracingValueProvider and
            // the account id and device id provider is passed as resolved.
            return ServiceFactory.CreateEntitlementDiscoveryCapabilityBridge(
                    globalDataService,
                    accountInfoService,
                    epgService,
                    timeService,
                    accountAndDeviceIdProvider,
                    new TracingValueProvider<uint>(maximumParallelDownloader, currentThreadIdProvider, traceListener),
                    new TracingValueProvider<uint>(maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider, currentThreadIdProvider, traceListener),
                    traceListener,
                    currentThreadIdProvider,
                    true
                );
        }

        /// <summary>
        /// The unkeyed IReplayService registered here is the one the media consumption factories
        /// resolve when isMicroServiceUsed is true.
        /// </summary>
        protected virtual void RegisterMicroService(IIoCService iocService)
        {
            iocService.RegisterSingleton<IReplayService>(() => { return CreateInstanceOfMicroService(iocService); });
        }

        private IReplayService CreateInstanceOfMicroService(IIoCService iocService)
        {
            // The HTTP client and the endpoint provider are resolved by the keys registered
            // earlier in this class. The geolocation provider is resolved without a key.
            IHttpClient httpClient = iocService.ResolveToInstance<IHttpClient>(ReplayMicroServiceHttpClientKey);
            Bellelin.Core.Providers.IValueProvider<Uri> microServiceEndPointProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<Uri>>(ReplayMicroServiceUriProviderKey);
            Bellelin.Core.Providers.IValueProvider<Bellelin.TV.Replay.SDK.API.Model.Geolocation> geolocationProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<Bellelin.TV.Replay.SDK.API.Model.Geolocation>>();
            // The token provider and the token setter share one key but differ in type. The
            // container tells them apart by type: one reads the authentication token and the other
            // is the ExplicitValueProvider used to set it.
            IValueProvider<string> authenticationTokenValueProvider = iocService.ResolveToInstance<IValueProvider<string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");
            ExplicitValueProvider<string, string> authenticationTokenSetter = iocService.ResolveToInstance<ExplicitValueProvider<string, string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");
            // The user agent wraps the HTTP client together with the token reader and setter. The
            // service factory then combines it with the geolocation and endpoint providers to
            // build the replay service client.
            return Bellelin.TV.Replay.SDK.Implementation.Service.ServiceFactory.CreateService(UserAgentFactory.CreateReplayServiceUserAgent(httpClient, authenticationTokenValueProvider, authenticationTokenSetter), geolocationProvider,
                microServiceEndPointProvider);
        }
        #endregion
    }
}
