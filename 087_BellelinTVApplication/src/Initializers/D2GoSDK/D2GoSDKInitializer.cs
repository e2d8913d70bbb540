/*
 * Registers in the IoC container the pieces the DownloadToGo SDK service needs, and then the
 * service itself. Three Uri providers are built from the boot configuration settings service,
 * wrapped for synchronous use and registered under named keys. A geolocation provider converts the
 * app's read-only geolocation into the SDK's Geolocation type. The service factory resolves these
 * by the same keys and types, along with an HTTP client, authentication token providers and the
 * client version profile. Each registration step is protected virtual, so a subclass can replace
 * one step without rewriting the rest.
 */
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers;
using Bellelin.TV.Application.Capabilities.D2Go.Providers;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.Http.UserAgents;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Factory;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.Services.GeoLocationService;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UserAgentFactory = Bellelin.TV.DownloadToGo.SDK.Implementation.Factory.UserAgentFactory;

namespace Bellelin.TV.Application.Initializers.D2GoSDK
{
    public class D2GoSDKInitializer
    {
        /// <summary>
        /// These keys tell apart the three IValueProvider&lt;Uri&gt; registrations, which share one
        /// service type. The same constants are used to resolve them in
        /// CreateInstanceOfDownloadToGoSDKService, so a changed key must match in both places.
        /// </summary>
        public const string D2GoUrlProviderEndpointProviderKey = "D2GoUrlProviderEndpointProvider";
        public const string D2GoSynchronizerEndpointProviderKey = "D2GoSynchronizerEndpointProvider";
        public const string D2GoUsageTrackerEndpointProviderKey = "D2GoUsageTrackerEndpointProvider";

        /// <summary>
        /// Value providers are registered first, then the service whose factory resolves them by
        /// type and key.
        /// </summary>
        public virtual void Initialize(IIoCService iocService, IReadOnlyList<Tracing.TracingTarget> tracingTargets = null)
        {
            RegisterValueProviders(iocService);

            RegisterDownloadToGoSDKService(iocService);
        }

        protected virtual void RegisterValueProviders(IIoCService iocService)
        {
            RegisterUrlProviderEndpointProvider(iocService);
            RegisterSynchronizerEndpointProvider(iocService);
            RegisterUsageTrackerEndpointProvider(iocService);
            RegisterGeolocationProvider(iocService);
        }

        protected virtual void RegisterUrlProviderEndpointProvider(IIoCService iocService)
        {
            // The container receives a factory lambda, so the boot configuration settings service
            // is resolved inside it when the factory runs, not at registration time.
            iocService.RegisterSingleton<IValueProvider<Uri>>(() => CreateInstanceOfUrlProviderEndpointProvider(iocService), D2GoUrlProviderEndpointProviderKey);
        }

        private IValueProvider<Uri> CreateInstanceOfUrlProviderEndpointProvider(IIoCService iocService)
        {
            // Adapts the asynchronous provider driven by boot configuration to the synchronous
            // IValueProvider<Uri> that the SDK factory takes, using the OnCallingThread schedule
            // mode; the synchronizer and usage tracker providers below are built the same way.
            return new Bellelin.Core.Providers.TaskBased.AsyncToSyncValueProviderAdapter<Uri>(new BootConfigurationSettingsDrivenUrlProviderEndpointProvider(iocService.ResolveToInstance<TVBootIntegration.Service.IBootConfigurationSettingsService>()), Bellelin.Core.TaskBased.AsyncToSyncAdapter.ScheduleMode.OnCallingThread);
        }

        protected virtual void RegisterSynchronizerEndpointProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<IValueProvider<Uri>>(() => CreateInstanceOfSynchronizerEndpointProvider(iocService), D2GoSynchronizerEndpointProviderKey);
        }

        private IValueProvider<Uri> CreateInstanceOfSynchronizerEndpointProvider(IIoCService iocService)
        {
            return new Bellelin.Core.Providers.TaskBased.AsyncToSyncValueProviderAdapter<Uri>(new BootConfigurationSettingsDrivenSynchronizerEndpointProvider(iocService.ResolveToInstance<TVBootIntegration.Service.IBootConfigurationSettingsService>()), Bellelin.Core.TaskBased.AsyncToSyncAdapter.ScheduleMode.OnCallingThread);
        }

        protected virtual void RegisterUsageTrackerEndpointProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<IValueProvider<Uri>>(() => CreateInstanceOfUsageTrackerEndpointProvider(iocService), D2GoUsageTrackerEndpointProviderKey);
        }

        private IValueProvider<Uri> CreateInstanceOfUsageTrackerEndpointProvider(IIoCService iocService)
        {
            return new Bellelin.Core.Providers.TaskBased.AsyncToSyncValueProviderAdapter<Uri>(new BootConfigurationSettingsDrivenUsageTrackerEndpointProvider(iocService.ResolveToInstance<TVBootIntegration.Service.IBootConfigurationSettingsService>()), Bellelin.Core.TaskBased.AsyncToSyncAdapter.ScheduleMode.OnCallingThread);
        }

        protected virtual void RegisterGeolocationProvider(IIoCService iocService)
        {
            // Registered without a key, and the service factory also resolves it without one, by
            // the task-based IValueProvider<Geolocation> type alone.
            iocService.RegisterSingleton<Bellelin.Core.Providers.TaskBased.IValueProvider<Geolocation>>(() => CreateInstanceOfGeolocationProvider(iocService));
        }

        private Bellelin.Core.Providers.TaskBased.IValueProvider<Geolocation> CreateInstanceOfGeolocationProvider(IIoCService ioCService)
        {
            var readOnlyGeolocationProvider = ioCService.ResolveToInstance<IReadOnlyGeoLocationProvider>();

            return new Bellelin.Core.Providers.TaskBased.ValueProvider<Geolocation>(
                    async (token) => {
                        var yeye = await readOnlyGeolocationProvider
                                            .GetGeoLocation()
                                            .ConfigureAwait(false);

                        // A null result from the read-only provider passes through as null instead
                        // of as a Geolocation; otherwise the raw longitude and latitude are
                        // wrapped in their own value types.
                        if (yeye == null) 
                            return null;

                        return new Geolocation
                        (
                            new Longitude(yeye.Longitude),
                            new Latitude(yeye.Latitude)
                        );
                    }
                );
        }

        protected virtual void RegisterDownloadToGoSDKService(IIoCService iocService)
        {
            iocService.RegisterSingleton<IDownload2GoService>(() => CreateInstanceOfDownloadToGoSDKService(iocService));
        }

        private IDownload2GoService CreateInstanceOfDownloadToGoSDKService(IIoCService iocService)
        {
            // The three Uri providers are resolved by key and passed in the order url provider,
            // synchronizer, usage tracker, after the user agent and the geolocation provider.
            return ServiceFactory.CreateService
            (
                CreateInstanceOfDownloadToGoUserAgent(iocService),
                iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Geolocation>>(),
                iocService.ResolveToInstance<IValueProvider<Uri>>(D2GoUrlProviderEndpointProviderKey),
                iocService.ResolveToInstance<IValueProvider<Uri>>(D2GoSynchronizerEndpointProviderKey),
                iocService.ResolveToInstance<IValueProvider<Uri>>(D2GoUsageTrackerEndpointProviderKey)
            );
        }

        private DownloadToGoUserAgent CreateInstanceOfDownloadToGoUserAgent(IIoCService iocService)
        {
            var clientVersionProfile = iocService.ResolveToInstance<ClientVersionProfile>();

            // One key string resolves two registrations of different types, the task-based
            // IValueProvider<string> and the ExplicitValueProvider<string, string>. The client
            // version profile then fills the last five arguments.
            return UserAgentFactory.CreateDownloadToGoUserAgent
            (
                iocService.ResolveToInstance<IHttpClient>(),
                iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY"),
                iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.ExplicitValueProvider<string, string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY"),
                // We want to send it to D2Go, nothing to do with BTA.
                clientVersionProfile,
                clientVersionProfile,
                clientVersionProfile,
                clientVersionProfile,
                clientVersionProfile
            );
        }

    }
}
