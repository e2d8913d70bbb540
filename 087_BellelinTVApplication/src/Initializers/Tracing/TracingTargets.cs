using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bellelin.Core.Enumeration;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.Application.Initializers.Tracing
{
#pragma warning disable S100
    /// <summary>
    /// Represents the tracing-targets that are supported by the application.
    /// </summary>
    /// <remarks>
    /// Simply add a new static public readonly member every time you want to add a tracing-target.
    /// The tracing functionality will automatically recognize and control the target(s) accordingly.
    /// </remarks>
    public class TracingTarget : EnumerationValue<Type>
    {
        // Protected constructor to support derived types.
        /// <summary>
        /// Protected constructor to support derived types.
        /// </summary>
        /// <param name="name">
        /// The name of the target. When a derived type is being created for a generic separate type 
        /// it is sufficient to provide a type name together with its generic argument(s). 
        /// There is no need to make this name totally unique because all the names are prefixed with 
        /// the name of the type of the collection in the generated tracing-targets' configuration-keys.
        /// </param>
        /// <param name="value">
        /// The value of the target. This is an important value which will for instance be used to 
        /// register the datacontract in the global datacontract-manager.
        /// It can also be used to filter tracing as is often demanded in tracing-utilities. Be sure to use
        /// a type that is representative for your target. For instance use an interface or base class that
        /// is shared by all the sub-targets of your target. For instance: DataContract or Task instead of IDataContractDefinition and ITaskContract.
        /// </param>
        protected TracingTarget(string name, Type value)
            : base(name, value)
        {
        }

        #region Tracing Targets

        /// <summary>
        /// The tracing-target related to the domainmodel aring service task based.
        /// </summary>
        public static readonly TracingTarget DomainModelAiringServiceTaskBased = new TracingTarget("DomainModelAiringServiceTaskBased", typeof(DomainModelServices.TaskBased.IAiringService));

        /// <summary>
        /// The tracing-target related to the domainmodel aring service observable based.
        /// </summary>
        public static readonly TracingTarget DomainModelAiringServiceObservableBased = new TracingTarget("DomainModelAiringServiceObservableBased", typeof(DomainModelServices.Observable.IAiringService));

        /// <summary>
        /// The tracing-target related to the domainmodel channel service.
        /// </summary>
        public static readonly TracingTarget DomainModelChannelService = new TracingTarget("DomainModelChannelService", typeof(DomainModelServices.IChannelService));

        /// <summary>
        /// The tracing-target related to the domainmodel recording service.
        /// </summary>
        public static readonly TracingTarget DomainModelRecordingService = new TracingTarget("DomainModelRecordingService", typeof(DomainModelServices.IRecordingService));

        /// <summary>
        /// The tracing-target related to the domainmodel subscription service.
        /// </summary>
        public static readonly TracingTarget DomainModelSubscriptionService = new TracingTarget("DomainModelSubscriptionService", typeof(DomainModelServices.ISubscriptionService));

        /// <summary>
        /// The tracing-target related to the browse service.
        /// </summary>
        public static readonly TracingTarget BrowseService = new TracingTarget("BrowseService", typeof(VODCatalog.API.TaskBased.IBrowseService));

        /// <summary>
        /// The tracing-target related to the vodcatalog browse service.
        /// </summary>
        public static readonly TracingTarget VODCatalogBrowseService = new TracingTarget("VODCatalogBrowseService", typeof(API.VODCatalog.IVODCatalogBrowseService));

        /// <summary>
        /// The tracing-target related to the UI service swimlane service.
        /// </summary>
        public static readonly TracingTarget UIServiceSwimLaneService = new TracingTarget("UIServiceSwimLaneService", typeof(Client.Services.ISwimLaneService));

        /// <summary>
        /// The tracing-target related to the async file storage provider.
        /// </summary>
        public static readonly TracingTarget AsyncFileStorageProvider = new TracingTarget("AsyncFileStorageProvider", typeof(Selberio.Core.IAsyncFileStorageProvider));

        /// <summary>
        /// The tracing-target related to the native http-client.
        /// </summary>
        public static readonly TracingTarget NativeHttpClient = new TracingTarget("NativeHttpClient", typeof(global::Bellelin.Core.HTTP1_1.TaskBased.IHttpClient));

        /// <summary>
        /// The tracing-target related to all the outgoing value providers.
        /// </summary>
        public static readonly TracingTarget AllOutgoingValueProviders = new TracingTarget("AllOutgoingValueProviders", typeof(global::Bellelin.Core.Providers.IValueProvider<>));

        /// <summary>
        /// The tracing-target related to all the internal value providers.
        /// </summary>
        public static readonly TracingTarget AllInternalValueProviders = new TracingTarget("AllInternalValueProviders", typeof(global::Bellelin.Core.Providers.IValueProvider<>));

        /// <summary>
        /// The tracing-target related to ISystemInformation value provider.
        /// </summary>
        public static readonly TracingTarget SystemInformationValueProvider = new TracingTarget("SystemInformationValueProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation>));

        /// <summary>
        /// The tracing-target related to MacAddress value provider.
        /// </summary>
        public static readonly TracingTarget MacAddressValueProvider = new TracingTarget("MacAddressValueProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<string>));

        /// <summary>
        /// The tracing-target related to SocID value provider.
        /// </summary>
        public static readonly TracingTarget SocIdValueProvider = new TracingTarget("SocIdValueProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<string>));

        /// <summary>
        /// The tracing-target related to IReadOnly geoLocation provider.
        /// </summary>
        public static readonly TracingTarget ReadOnlyGeoLocationProvider = new TracingTarget("ReadOnlyGeoLocationProvider", typeof(global::Bellelin.TV.Services.GeoLocationService.IReadOnlyGeoLocationProvider));

        /// <summary>
        /// The tracing-target related to segment provider.
        /// </summary>
        public static readonly TracingTarget SegmentProvider = new TracingTarget("SegmentProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<VODCatalog.API.Segment>>));

        /// <summary>
        /// The tracing-target related to BTA client-type provider.
        /// </summary>
        public static readonly TracingTarget BTAClientTypeProvider = new TracingTarget("BTAClientTypeProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<BTA.Model.Fc_ClientType>));

        /// <summary>
        /// The tracing-target related to STB registration-info provider.
        /// </summary>
        public static readonly TracingTarget STBRegistrationInfoProvider = new TracingTarget("STBRegistrationInfoProvider", typeof(global::Bellelin.Core.Providers.TaskBased.ValueProvider<BTA.Model.STBRegistrationInfo>));

        /// <summary>
        /// The tracing-target related to STB version provider.
        /// </summary>
        public static readonly TracingTarget STBUIVersionProvider = new TracingTarget("STBUIVersionProvider", typeof(global::Bellelin.Core.Providers.ValueProvider<string>));

        /// <summary>
        /// The tracing-target related to BTA Uri provider.
        /// </summary>
        public static readonly TracingTarget BTAUriProvider = new TracingTarget("BTAUriProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>));

        /// <summary>
        /// The tracing-target related to device-information provider.
        /// </summary>
        public static readonly TracingTarget DeviceInformationProvider = new TracingTarget("DeviceInformationProvider", typeof(BTA.Bridge.Services.TaskBased.IDeviceInformationProvider));

        /// <summary>
        /// The tracing-target related to the BTA network-connection-type provider.
        /// </summary>
        public static readonly TracingTarget BTANetworkConnectionTypeProvider = new TracingTarget("BTANetworkConnectionTypeProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<BTA.NetworkConnectionType>));

        /// <summary>
        /// The tracing-target related to the boot-path provider.
        /// </summary>
        public static readonly TracingTarget BootPathProvider = new TracingTarget("BootPathProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<string>));

        /// <summary>
        /// The tracing-target related to the boot-urI provider.
        /// </summary>
        public static readonly TracingTarget BootUriProvider = new TracingTarget("BootUriProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<Uri>));

        /// <summary>
        /// The tracing-target related to the IBootClientProfileInformation provider.
        /// </summary>
        public static readonly TracingTarget BootClientProfileInformationProvider = new TracingTarget("BootClientProfileInformationProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<TVBootIntegration.Model.ClientProfileInformation>));

        /// <summary>
        /// The tracing-target related to the account-id provider.
        /// </summary>
        public static readonly TracingTarget AccountIdProvider = new TracingTarget("AccountIdProvider", typeof(global::Bellelin.Core.Providers.TaskBased.IValueProvider<string>));

        /// <summary>
        /// The tracing-target related to the IReadOnly Account provider.
        /// </summary>
        public static readonly TracingTarget ReadOnlyBTAAccountProvider = new TracingTarget("ReadOnlyBTAAccountProvider", typeof(BTAIntegration.Model.IReadOnlyAccountProvider));
        #region Networking

        /// <summary>
        /// The main tracing target for Replay.
        /// Used for the Instrumentation service.
        /// </summary>
        public static readonly TracingTarget Replay = new TracingTarget("Replay", null);

        /// <summary>
        /// The main tracing target for D2Go.
        /// Used for the Instrumentation service.
        /// </summary>
        public static readonly TracingTarget D2Go = new TracingTarget("D2Go", null);

        /// <summary>
        /// The main tracing target for User Profiles
        /// Used for the Instrumentation service.
        /// </summary>
        public static readonly TracingTarget UserProfile = new TracingTarget("UserProfile", null);

        #endregion
        #endregion Tracing-Targets
    }

    // This class is used to gather all the tracing-targets that are supported by the application.
    // It is necessary to enumerate all the targets that are supported and deserialize them, so they are available when the tracing configuration gets initialized.
    /// <summary>
    /// Gathers all the tracing-targets that are supported by the application.
    /// </summary>
    /// <remarks>
    /// This class is used to gather all the tracing-targets that are supported by the application.
    /// It is necessary to enumerate all the targets that are supported and deserialize them, so they are available when the tracing configuration gets initialized.
    /// </remarks>
    public class TracingTargets : Enumeration<TracingTarget>
    {
        // This enumeration should contain all the tracing-targets that are supported by the application.

        // You should register all your tracing targets in this list.
        /// <summary>
        /// The collection of tracing-targets supported by this grouping.
        /// </summary>
        public static readonly IEnumerable<TracingTarget> Values = new List<TracingTarget>() {
                TracingTarget.DomainModelAiringServiceTaskBased,
                TracingTarget.DomainModelAiringServiceObservableBased,
                TracingTarget.DomainModelChannelService,
                TracingTarget.DomainModelRecordingService,
                TracingTarget.DomainModelSubscriptionService,
                TracingTarget.UIServiceSwimLaneService,
                TracingTarget.BrowseService,
                TracingTarget.VODCatalogBrowseService,
                TracingTarget.AsyncFileStorageProvider,
                TracingTarget.NativeHttpClient,
                TracingTarget.AllOutgoingValueProviders,
                TracingTarget.SystemInformationValueProvider,
                TracingTarget.MacAddressValueProvider,
                TracingTarget.SocIdValueProvider,
                TracingTarget.ReadOnlyGeoLocationProvider,
                TracingTarget.SegmentProvider,
                TracingTarget.BTAClientTypeProvider,
                TracingTarget.STBRegistrationInfoProvider,
                TracingTarget.STBUIVersionProvider,
                TracingTarget.BTAUriProvider,
                TracingTarget.DeviceInformationProvider,
                TracingTarget.BTANetworkConnectionTypeProvider,
                TracingTarget.BootPathProvider,
                TracingTarget.BootUriProvider,
                TracingTarget.BootClientProfileInformationProvider,
                TracingTarget.AccountIdProvider,
                TracingTarget.ReadOnlyBTAAccountProvider,
                #region Networking

                TracingTarget.Replay

                #endregion
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="TracingTargets"/> class.
        /// </summary>
        public TracingTargets()
            : base(Values)
        {
        }
    }
#pragma warning restore
}
