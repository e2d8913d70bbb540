/*
 * Builds the Android application's dependency graph on top of the shared ApplicationInitializer.
 * The constructor resets two cached player preferences and prepares lazy settings storage and
 * version tokens. Initialize then fills the IoC container in a fixed order: Droid components that
 * the shared code may look up are registered before base.Initialize, and cast, player, use-case
 * and view-model registrations follow it. Nearly every registration passes a factory method, so
 * objects are built only when the container calls that factory, and each factory resolves its own
 * dependencies from the container, which chains the converters, services and view models together.
 * The protected overrides hand the base class Android implementations of initializers, HTTP
 * clients, storage, device information and transfer services, while a few Lazy fields let several
 * registrations share one converter or line-number provider object.
 */
using Android.Content;
using Selberio.Core;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.Commands;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.DeviceManagement;
using Bellelin.Player.API;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Service;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Initializers;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Player;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Converters.Airings;
using DrabeTec.Droid.Converters.Channels;
using DrabeTec.Droid.Converters.DigitalContent;
using DrabeTec.Droid.Converters.ParentalControl;
using DrabeTec.Droid.Converters.Programs;
using DrabeTec.Droid.Converters.Recordings;
using DrabeTec.Droid.Converters.SwimLanes;
using DrabeTec.Droid.Converters.Vod;
using DrabeTec.Droid.Data;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Player;
using DrabeTec.Droid.Player.Cast;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Providers;
using DrabeTec.Droid.Providers.Configuration;
using DrabeTec.Droid.Providers.Networking;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.GeoLocation;
using DrabeTec.Droid.Services.MemoryCache;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Notifications;
using DrabeTec.Droid.Services.ParentalControl;
using DrabeTec.Droid.Services.Recordings;
using DrabeTec.Droid.Services.Registration;
using DrabeTec.Droid.Services.Reporting;
using DrabeTec.Droid.Services.Splash;
using DrabeTec.Droid.Services.Storage;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Providers;
using DrabeTec.Host.Common.Providers.FileStorage;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IExceptionReportingService = DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService;
using ICategory = Bellelin.TV.VODCatalog.API.ICategory;
using ICastPlayerStateHolderRetrievable = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievable;
using ICastPlayerStateHolderSettable = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderSettable;

namespace DrabeTec.Droid.Initializers
{
    /// <summary>
    /// Android subclass of the shared initializer. Its overrides supply platform objects to the
    /// base class, and its private Register* and Create* methods populate the container that both
    /// sides read from.
    /// </summary>
    public class ApplicationInitializer : DrabeTec.Host.Common.Initializers.ApplicationInitializer
    {
        /// <summary>
        /// Android context given to the constructor; it is registered as the container's Context
        /// instance and also used directly by the device information provider, the geolocation
        /// service and the version lookup.
        /// </summary>
        private readonly Context _Context;
        /// <summary>
        /// Lazy so one SettingsStorageProvider is built per initializer, on first use; that same
        /// object serves as the string storage, the string provider and the backing store for the
        /// last audio and subtitle selections.
        /// </summary>
        private readonly Lazy<SettingsStorageProvider> _SettingsStorageProvider;
        /// <summary>
        /// Client version token, read from the Android package manager the first time
        /// GetClientApplicationVersion is called and cached after that.
        /// </summary>
        private readonly Lazy<Bellelin.Core.RFCs.RFC7230.Token> _ClientApplicationVersion;

        /// <summary>
        /// Fixed product-name token returned by GetClientApplicationProductName; static, so every
        /// initializer instance shares it.
        /// </summary>
        private static readonly Bellelin.Core.RFCs.RFC7230.Token _ClientApplicationProductName = new Bellelin.Core.RFCs.RFC7230.Token("DrabeTec_Android");
        private static readonly Lazy<Bellelin.Core.RFCs.RFC7230.Token> _CommonCodeVersion =
            new Lazy<Bellelin.Core.RFCs.RFC7230.Token>(() => new Bellelin.Core.RFCs.RFC7230.Token(System.Reflection.Assembly.GetAssembly(typeof(Bellelin.TV.Application.Application.Application)).GetName().Version.ToString()));

        /// <summary>
        /// Name under which the device id provider is registered; registration and both lookups
        /// (CurrentlyUsedDeviceInformationProvider and CreateDrmIdProvider) must use this same
        /// constant, since an unnamed IValueProvider&lt;string&gt; lookup would not reach it.
        /// </summary>
        private const string DeviceIdProviderKey = "UNIQUE_DEVICE_ID_PROVIDER";
        /// <summary>
        /// Name under which the DRM id provider is registered; it is resolved by
        /// CurrentlyUsedDeviceInformationProvider and by CreateUIPlayerWrapper.
        /// </summary>
        private const string DrmIdProviderKey = "UNIQUE_DRM_ID_PROVIDER";
        /// <summary>
        /// Internal so other classes in the assembly can resolve by it. The same key names both the
        /// IValueProvider&lt;AudioOption&gt; and the IValueStorage&lt;AudioOption&gt;
        /// registrations, which the container keeps apart by type.
        /// </summary>
        internal const string LastAudioDescriptionStorageProviderKey = "LAST_AUDIO_DESCRIPTION_SELECTION";
        /// <summary>
        /// Same pattern as the audio key, used for the IValueProvider&lt;SubtitleOption&gt; and
        /// IValueStorage&lt;SubtitleOption&gt; registrations.
        /// </summary>
        internal const string LastClosedCaptionStorageProviderKey = "LAST_CLOSED_CAPTION_SELECTION";
        /// <summary>
        /// Created in RegisterPreCommonCodeComponents, so it is null until Initialize has started;
        /// both LineNumber getters read its Value, which makes them share a single
        /// LineNumberProvider.
        /// </summary>
        private Lazy<LineNumberProvider> _LazyLineNumberProvider;
        /// <summary>
        /// Resolves the converter registered under the name BasicDomainChannelToUiChannelConverter
        /// once and then reuses it; the airing converter and the full channel converter both take
        /// it from here.
        /// </summary>
        private Lazy<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel>> _LazyBasicChannelConverter;
        /// <summary>
        /// Shared holder for the program visibility converter, exposed under two container
        /// registrations by the two factory methods that read it.
        /// </summary>
        private Lazy<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility>> _LazyProgramMetaVisibilityConverter;
        /// <summary>
        /// Shared holder for the VOD visibility converter; the object is created once on first
        /// Value and handed to both of its registrations.
        /// </summary>
        private Lazy<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.VODMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility>> _LazyVodMetaVisibilityConverter;

        /// <summary>
        /// Registers the two view models built by the virtual factories below. Initialize calls it
        /// last among the registrations, yet CreatePlayerEventReporter already depends on
        /// IPlayerViewModel; this works only because that reporter is built on resolution, after
        /// this method has run.
        /// </summary>
        private void RegisterCCViewModels(IIoCService iocService)
        {
            // The lambda captures the iocService parameter, so the factory resolves from the
            // container passed to Initialize rather than from the IocService property.
            iocService.Register<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecordingDetailViewModel>(() =>
                this.GetConcreteInstanceOfRecordingDetailViewModel(iocService));

            iocService.Register<Bellelin.TV.DrabeTec.ViewModels.API.Player.IPlayerViewModel>(() =>
                this.GetConcreteInstanceOfPlayerViewModel(iocService));
        }

        /// <summary>
        /// Protected virtual, so a subclass can return a different IRecordingDetailViewModel; this
        /// version resolves nine dependencies from the container each time it is called and passes
        /// them in constructor order.
        /// </summary>
        protected virtual Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecordingDetailViewModel GetConcreteInstanceOfRecordingDetailViewModel(IIoCService iocService)
        {
            var recordingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            var seriesDetailService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.ISeriesDetailService>();
            var parentalControlStatusProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus>>();
            var lastViewedPositionProvider = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.ILastViewedPositionProvider>();
            var lastViewedPositionStorage = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.ILastViewedPositionStorage>();
            var subscriptionService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.ISubscriptionService>();
            // Named lookup: only the IntervalClock registered as SixtySecondIntervalClock is used,
            // the same named instance the channel player services and channel view models request.
            var intervalClock = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.Implementation.IntervalClock>("SixtySecondIntervalClock");
            var readOnlyAccountProvider = iocService.ResolveToInstance<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>();

            // The constructor takes its dependencies positionally, so the argument order here must
            // follow the RecordingDetailViewModel constructor exactly.
            return new Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.RecordingDetailViewModel(
                recordingService,
                parentalControlService,
                seriesDetailService,
                parentalControlStatusProvider,
                lastViewedPositionProvider,
                lastViewedPositionStorage,
                subscriptionService,
                intervalClock,
                readOnlyAccountProvider);
        }

        /// <summary>
        /// Protected virtual like the recording factory; it resolves six dependencies and builds a
        /// PlayerViewModel, which CreatePlayerEventReporter later resolves through the
        /// IPlayerViewModel registration.
        /// </summary>
        protected virtual Bellelin.TV.DrabeTec.ViewModels.API.Player.IPlayerViewModel GetConcreteInstanceOfPlayerViewModel(IIoCService iocService)
        {
            var reportingService = iocService.ResolveToInstance<Bellelin.TV.Instrumentation.Reporting.IReportingService>();
            var appRatingRulesService = iocService.ResolveToInstance<Bellelin.TV.Application.Services.RulesTracking.IAppRatingRulesService>();
            var readOnlyAccountProvider = iocService.ResolveToInstance<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>();
            var systemInformationProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation>>();
            // Converts the device's ISystemInformation into the data-model IDeviceInfo used by the
            // player view model.
            var deviceInformationConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.ISystemInformation, Bellelin.TV.DataModel.IDeviceInfo>>();
            // Converts a domain streaming session into its data-model counterpart; the two
            // IStreamingSession types come from different namespaces.
            var streamingSessionConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IStreamingSession, Bellelin.TV.DataModel.IStreamingSession>>();

            return new Bellelin.TV.DrabeTec.ViewModels.Implementation.Player.PlayerViewModel(
                reportingService,
                appRatingRulesService,
                readOnlyAccountProvider,
                systemInformationProvider,
                deviceInformationConverter,
                streamingSessionConverter);
        }

        /// <summary>
        /// Always true on Android; the media and image transfer services further down are the
        /// Android pieces for this.
        /// </summary>
        protected override bool SupportsDownloadToGo => true;

        /// <summary>
        /// Runs before Initialize, so nothing here may touch the container; it only writes
        /// preferences and prepares lazy values.
        /// </summary>
        public ApplicationInitializer(Context context)
        {
            // Throws before any preference is written, so a null context leaves the cached states
            // untouched.
            this._Context = context ?? throw new ArgumentNullException(nameof(context));
            // Each new initializer resets the cached volume state to NotMuted, so a mute from a
            // previous run does not carry over.
            PreferencesHelper.CacheVolumeState(context, PlayerVolumeState.NotMuted);

            // reset cached HDCP fallback state at startup, so that any new errors will always result in attempting to play the default playlist.
            PreferencesHelper.CacheHDCPFallbackState(context, false);

            // The lambda captures the constructor parameter; no SettingsStorageProvider exists
            // until the first Value read.
            this._SettingsStorageProvider = new Lazy<SettingsStorageProvider>(() => new SettingsStorageProvider(context));
            // GetPackageInfo with flags 0 asks for basic package data only; VersionName is read on
            // the first call to GetClientApplicationVersion, not here.
            this._ClientApplicationVersion = new Lazy<Bellelin.Core.RFCs.RFC7230.Token>(() =>
                new Bellelin.Core.RFCs.RFC7230.Token(this._Context.PackageManager.GetPackageInfo(this._Context.PackageName, 0).VersionName));
        }

        /// <summary>
        /// Call order matters: Droid registrations the shared code may need come first, then
        /// base.Initialize and the shared Android initializer, then registrations that depend on
        /// what those added. tracingTargets and enableHeartBeatManager are accepted here but
        /// base.Initialize receives only the container.
        /// </summary>
        public override void Initialize(IIoCService iocService, IReadOnlyList<Bellelin.TV.Application.Initializers.Tracing.TracingTarget> tracingTargets = null, bool enableHeartBeatManager = true)
        {
            // Must precede base.Initialize so that registrations such as ILogService<string>,
            // which GetConcreteInstanceOfTaskBasedLogService resolves, already exist if the base
            // lookup happens during initialization.
            this.RegisterPreCommonCodeComponents(iocService);

            // Shared initialization; it is the point where the base class can call the protected
            // overrides of this class.
            base.Initialize(iocService);

            // Runs after the base so it can build on the shared registrations and before the post
            // registrations that may resolve what it adds.
            new AndroidSharedCodeInitializer(iocService).Initialize();

            // Cast, player services, player view models, use cases and related services go in
            // after the shared code, since their factories resolve commands and domain services
            // registered by it.
            this.RegisterPostCommonCodeComponents(iocService);

            // Registered last; their factories are not run here, only when something resolves the
            // two view model interfaces.
            this.RegisterCCViewModels(iocService);

            // Ends the Initialize performance trace on the application-wide tracker once all
            // registration steps above have returned.
            Droid.DrabeTecAndroidApplication.Instance
                  .PerformanceTracker
                  .StopTrace(PerformanceTrace.Initialize);

            // Initializes the MAUI application model with the Android application instance as the
            // final step of startup.
            Microsoft.Maui.ApplicationModel.Platform.Init(Droid.DrabeTecAndroidApplication.Instance);
        }

        /// <summary>
        /// Returns the Android data-collection initializer bound to the same container as the base
        /// class.
        /// </summary>
        protected override Bellelin.TV.Application.DataCollectionServicesInitializer CreateDataCollectionServicesInitializer()
        {
            return new DrabeTec.Initializers.ApplicationDataCollectionServicesInitializer(this.IocService);
        }

        /// <summary>
        /// Android broker initializer built on this.IocService; the other Create*Initializer
        /// overrides below follow the same pattern for their areas.
        /// </summary>
        protected override BrokerInitializer CreateBrokerInitializer()
        {
            return new AndroidBrokerInitializer(this.IocService);
        }

        /// <summary>
        /// Android CDN initializer bound to the current container.
        /// </summary>
        protected override Bellelin.TV.Application.CDNInitializer CreateCDNInitializer()
        {
            return new AndroidCDNInitializer(this.IocService);
        }

        /// <summary>
        /// Android IAM initializer bound to the current container.
        /// </summary>
        protected override Bellelin.TV.Application.Initializers.IAMInitializer CreateIAMInitializer()
        {
            return new AndroidIAMInitializer(this.IocService);
        }

        /// <summary>
        /// Android time-deviation controller initializer bound to the current container.
        /// </summary>
        protected override Bellelin.TV.Application.TimeDeviationControllerInitializer CreateTimeDeviationControllerInitializer()
        {
            return new AndroidTimeDeviationControllerInitializer(this.IocService);
        }

        /// <summary>
        /// Android player initializer bound to the current container.
        /// </summary>
        protected override Bellelin.TV.Application.PlayerInitializer CreatePlayerInitializer()
        {
            return new AndroidPlayerInitializer(this.IocService);
        }

        /// <summary>
        /// Returns the container's ILogService&lt;string&gt;, which RegisterPreCommonCodeComponents
        /// registers through CreateTaskBasedDebugLogService; calling this before that registration
        /// would find nothing to resolve.
        /// </summary>
        protected override Bellelin.Core.Diagnostics.TaskBased.ILogService<string> GetConcreteInstanceOfTaskBasedLogService()
        {
            return this.IocService.ResolveToInstance<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>();
        }

        /// <summary>
        /// Returns the same SettingsStorageProvider object as GetConcreteInstanceOfStringProvider,
        /// so values stored through this interface are read back through that one.
        /// </summary>
        protected override Bellelin.Core.Storage.IValueStorage<string, string> GetConcreteInstanceOfStringStorage()
        {
            return this._SettingsStorageProvider.Value;
        }

        /// <summary>
        /// Shares the lazily created SettingsStorageProvider with the string storage override
        /// above.
        /// </summary>
        protected override Bellelin.Core.Providers.IValueProvider<string, string> GetConcreteInstanceOfStringProvider()
        {
            return this._SettingsStorageProvider.Value;
        }

        /// <summary>
        /// Uses the iocService passed in rather than the IocService property, and gives the boot
        /// initializer an HTTP client whose cookie store comes from
        /// GetConcreteInstanceOfICookieStore instead of the container.
        /// </summary>
        protected override Bellelin.TV.Application.BootInitializer CreateBootInitializer(IIoCService iocService, IReadOnlyList<Bellelin.TV.Application.Initializers.Tracing.TracingTarget> tracingTargets)
        {
            return new BootInitializer(iocService, this.CreateBootInitializerHttpClient(), tracingTargets);
        }

        /// <summary>
        /// Builds the Android BTAInitializer with the given container and tracing targets.
        /// </summary>
        protected override Bellelin.TV.Application.BTAInitializer CreateBTAInitializer(IIoCService iocService, IReadOnlyList<Bellelin.TV.Application.Initializers.Tracing.TracingTarget> tracingTargets)
        {
            return new BTAInitializer(iocService, tracingTargets);
        }

        /// <summary>
        /// Android VOD service initializer bound to the current container.
        /// </summary>
        protected override Bellelin.TV.Application.Initializers.VodService.VodServiceInitializer CreateVodServiceInitializer()
        {
            return new VodServiceInitializer(this.IocService);
        }

        /// <summary>
        /// Android swimlane service initializer bound to the current container.
        /// </summary>
        protected override Bellelin.TV.Application.SwimLaneServicesInitializer CreateSwimLaneServicesInitializer()
        {
            return new SwimlaneServiceInitializer(this.IocService);
        }

        /// <summary>
        /// Android converters initializer bound to the current container.
        /// </summary>
        protected override Bellelin.TV.Application.ConvertersInitializer CreateConvertersInitializer()
        {
            return new ApplicationConvertersInitializer(this.IocService);
        }

        /// <summary>
        /// Builds a two-layer file storage: the inner storage does the file work under the
        /// directories its provider gives, and the outer layer passes failures to the exception
        /// reporting service.
        /// </summary>
        protected override Selberio.Core.IAsyncFileStorageProvider CreateFileStorageProvider()
        {
            var iocService = this.IocService;
            var fileStorageDirectoryProvider = new FileStorageDirectoryProvider();

            // Innermost layer; it receives its directories from the FileStorageDirectoryProvider
            // created just above.
            var innerFileStorageProvider = new NexPlayerStreamHandlingAsyncFileStorage(fileStorageDirectoryProvider);

            // IExceptionReportingService is registered in RegisterPreCommonCodeComponents, so this
            // resolution relies on that method having run first.
            var exceptionReportingService = iocService.ResolveToInstance<Host.Common.Services.Reporting.Interfaces.IExceptionReportingService>();
            // The reporting decorator wraps the inner storage, so callers of the returned provider
            // go through it first.
            return new ExceptionReportingAsyncFileStorageProvider(innerFileStorageProvider, exceptionReportingService);
        }

        /// <summary>
        /// Combines the telephony wrapper and the observable connectivity wrapper, both registered
        /// as singletons in RegisterPreCommonCodeComponents, into a read-only network information
        /// provider.
        /// </summary>
        protected override Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider CreateNetworkInformationProvider()
        {
            var iocService = this.IocService;

            var telephonyManager = iocService.ResolveToInstance<ITelephonyManagerWrapper>();
            var connectivityManager = iocService.ResolveToInstance<IObservableNetworkConnectivity>();

            return new NetworkInformationReadOnlyProvider(telephonyManager, connectivityManager);
        }

        /// <summary>
        /// Each read of this property builds a new ReadOnlySystemInformationProvider from the named
        /// device and DRM id providers, the device name service and the context; nothing is cached
        /// here.
        /// </summary>
        protected override IValueProvider<ISystemInformation> CurrentlyUsedDeviceInformationProvider
        {
            get
            {
                var iocService = this.IocService;

                // Named lookups: without DeviceIdProviderKey and DrmIdProviderKey these two
                // IValueProvider<string> registrations would not be told apart.
                var deviceIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string>>(DeviceIdProviderKey);
                var drmIdProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string>>(DrmIdProviderKey);
                // DeviceNameService is a singleton registered in RegisterPreCommonCodeComponents
                // through CreateDeviceNameService.
                var deviceNameService = iocService.ResolveToInstance<DeviceNameService>();

                return new ReadOnlySystemInformationProvider(deviceIdProvider, drmIdProvider, deviceNameService, this._Context);
            }
        }

        /// <summary>
        /// Fixed client profile: adult content filtered out, non-DASH content kept, and Internet as
        /// the only supported network connection type.
        /// </summary>
        protected override IValueProvider<ClientProfile> CreateApplicationClientProfileProvider()
        {
            return new ValueProvider<ClientProfile>(new ClientProfile
            {
                IsAdultContentFilteredOut = true,
                IsNonDashContentFilteredOut = false,
                SupportedNetworkConnectionTypes = new List<NetworkConnectionType> { NetworkConnectionType.Internet }
            });
        }

        /// <summary>
        /// Geolocation service built from the context plus the location manager and permission
        /// wrappers registered in RegisterPreCommonCodeComponents.
        /// </summary>
        protected override Bellelin.TV.Services.GeoLocationService.IGeoLocationService CreateGeoLocationService()
        {
            var iocService = this.IocService;

            var locationManagerWrapper = iocService.ResolveToInstance<ILocationManagerWrapper>();
            var permissionUtilsWrapper = iocService.ResolveToInstance<IPermissionUtilsWrapper>();

            return new GeoLocationService(this._Context, locationManagerWrapper, permissionUtilsWrapper);
        }

        /// <summary>
        /// Wraps the application-wide HttpClient so requests go through cookie handling backed by
        /// the container's shared ICookieStore.
        /// </summary>
        protected override Bellelin.Core.HTTP1_1.TaskBased.IHttpClient CreateNativeHttpClient()
        {
            var httpClient = Droid.DrabeTecAndroidApplication.Instance.HttpClient;

            return this.BuildUserAgent(httpClient);
        }

        /// <summary>
        /// Wraps the given client in a CookieHandlingUserAgent; the only difference between the two
        /// paths is where the cookie store comes from, and both use the container's read-only time
        /// service.
        /// </summary>
        private Bellelin.Core.HTTP1_1.TaskBased.IHttpClient BuildUserAgent(
            Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient,
            bool newCookieStore = false)
        {
            var iocService = this.IocService;

            // Default path (newCookieStore false): the cookie store is the container's
            // ICookieStore registration, shared with every other client built this way.
            if (!newCookieStore)
            {
                return new Bellelin.Core.HTTP1_1.TaskBased.CookieHandlingUserAgent(
                    httpClient,
                    iocService.ResolveToInstance<Bellelin.Core.HTTP1_1.ICookieStore>(),
                    iocService.ResolveToInstance<Bellelin.Core.TimeServices.IReadOnlyTimeService>());
            }

            // newCookieStore true: the store comes from GetConcreteInstanceOfICookieStore, not
            // from the container registration, so this client does not use the shared store
            // resolved above.
            return new Bellelin.Core.HTTP1_1.TaskBased.CookieHandlingUserAgent(
                    httpClient,
                    this.GetConcreteInstanceOfICookieStore(),
                    iocService.ResolveToInstance<Bellelin.Core.TimeServices.IReadOnlyTimeService>());

        }

        /// <summary>
        /// Used only by CreateBootInitializer; it wraps the same application-wide HttpClient as
        /// CreateNativeHttpClient but takes the separate cookie-store path.
        /// </summary>
        private Bellelin.Core.HTTP1_1.TaskBased.IHttpClient CreateBootInitializerHttpClient()
        {
            var httpClient = Droid.DrabeTecAndroidApplication.Instance.HttpClient;

            return this.BuildUserAgent(httpClient, newCookieStore: true);
        }

        /// <summary>
        /// Returns the static lazily computed shared-code version token.
        /// </summary>
        protected override Bellelin.Core.RFCs.RFC7230.Token GetCommonCodeVersion()
        {
            return _CommonCodeVersion.Value;
        }

        /// <summary>
        /// First call reads VersionName from the package manager; later calls return the cached
        /// token.
        /// </summary>
        protected override Bellelin.Core.RFCs.RFC7230.Token GetClientApplicationVersion()
        {
            return this._ClientApplicationVersion.Value;
        }

        /// <summary>
        /// Returns the static product name token shared by all instances.
        /// </summary>
        protected override Bellelin.Core.RFCs.RFC7230.Token GetClientApplicationProductName()
        {
            return ApplicationInitializer._ClientApplicationProductName;
        }

        /// <summary>
        /// Registrations that must exist before base.Initialize runs. The Lazy fields are created
        /// here too, so the converter and line-number factories that read them only work after this
        /// method has run.
        /// </summary>
        private void RegisterPreCommonCodeComponents(IIoCService iocService)
        {
            // Registered first and as an instance, so every later factory that resolves Context
            // (cast, notification channel, location, connectivity, telephony, device id) gets this
            // same object.
            iocService.RegisterInstance<Context>(this._Context);

            // ================================
            // Domain
            // ================================

            this._LazyLineNumberProvider = new Lazy<LineNumberProvider>(() =>
            {
                // IUINavigationService is registered further down in this method; the lookup
                // succeeds because the lambda runs only when Value is first read.
                var navigationService = iocService.ResolveToInstance<Services.Navigation.IUINavigationService>();
                var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();

                return new LineNumberProvider(navigationService, exceptionReportingService);
            });

            // Resolves the named basic converter instead of the unnamed one: the unnamed channel
            // converter needs the airing converter, and the airing converter needs a channel
            // converter, so using the unnamed one there would make resolution loop.
            this._LazyBasicChannelConverter =
                new Lazy<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel>>(() =>
                    iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel>>("BasicDomainChannelToUiChannelConverter"));

            // Both program visibility registrations in RegisterConverters read this Lazy, so they
            // hand out the converter's shared Instance.
            this._LazyProgramMetaVisibilityConverter = new Lazy<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility>>(() =>
                Converters.ProgramVisibilityToUiProgramVisibilityConverter.Instance);

            // A single DomainVodMetadataVisibilityToUiMetadataVisibilityConverter is created on
            // first Value and shared by both VOD visibility registrations.
            this._LazyVodMetaVisibilityConverter = new Lazy<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.VODMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility>>(() =>
                new Converters.Vod.DomainVodMetadataVisibilityToUiMetadataVisibilityConverter());

            // ================================
            // Providers
            // ================================

            iocService.RegisterSingleton<Bellelin.Core.Providers.TaskBased.IValueProvider<System.IO.DirectoryInfo>>(
                this.CreateDownloadLocationDirectoryInfoProvider);

            // Singleton provider of the video streaming configurations list, built by
            // CreateVideoStreamingConfigurationsValueProvider.
            iocService.RegisterSingleton<Bellelin.Core.Providers.TaskBased.IValueProvider<System.Collections.Generic.IReadOnlyList<Bellelin.TV.Media.VideoStreamingConfiguration>>>(
                this.CreateVideoStreamingConfigurationsValueProvider);

            // The device id provider is a singleton stored under DeviceIdProviderKey;
            // CreateDrmIdProvider resolves it, so the DRM id provider always receives this same
            // object.
            iocService.RegisterSingleton<Bellelin.Core.Providers.IValueProvider<string>>(() =>
                this.CreateDeviceIdProvider(iocService), DeviceIdProviderKey);
            // DRM id provider singleton under DrmIdProviderKey; its factory resolves the device id
            // provider registered just above.
            iocService.RegisterSingleton<Bellelin.Core.Providers.IValueProvider<string>>(() =>
                this.CreateDrmIdProvider(iocService), DrmIdProviderKey);

            // The older BTA and device code asks for the device description in this form.
            iocService.RegisterSingleton<IReadOnlySystemInformationProvider>(() =>
                (ReadOnlySystemInformationProvider)this.CurrentlyUsedDeviceInformationProvider);

            // The same factory also serves the storage registration below; it returns the existing
            // static Instance when one is set, so provider and storage can share one object.
            iocService.RegisterSingleton<Bellelin.Core.Providers.IValueProvider<AudioOption>>(
                this.CreateLastAudioDescriptionValueStorageProvider, ApplicationInitializer.LastAudioDescriptionStorageProviderKey);

            // Storage side of the last audio description selection; same key and same factory as
            // the provider registration above.
            iocService.RegisterSingleton<Bellelin.Core.Storage.IValueStorage<AudioOption>>(
                this.CreateLastAudioDescriptionValueStorageProvider, LastAudioDescriptionStorageProviderKey);

            // Provider side of the last closed caption selection, registered under the caption
            // key.
            iocService.RegisterSingleton<Bellelin.Core.Providers.IValueProvider<SubtitleOption>>(
                this.CreateLastClosedCaptionValueStorageProvider,
                ApplicationInitializer.LastClosedCaptionStorageProviderKey);

            // Storage side of the last closed caption selection, sharing the factory and key with
            // the provider registration above.
            iocService.RegisterSingleton<Bellelin.Core.Storage.IValueStorage<SubtitleOption>>(
                this.CreateLastClosedCaptionValueStorageProvider,
                LastClosedCaptionStorageProviderKey);

            // ================================
            // Services
            // ================================

            iocService.RegisterSingleton<IExceptionReportingService>(
                this.CreateExceptionReportingService);

            // UI navigation service singleton; the line number provider and device registration
            // service resolve it.
            iocService.RegisterSingleton<IUINavigationService>(
                this.CreateUINavigationService);

            iocService.RegisterSingleton<ISplashService>(
                this.CreateSplashService);

            iocService.RegisterSingleton<INotificationChannelService>(
                this.CreateNotificationChannelService);

            // Navigation service singleton; its factory resolves airing, channel, VOD and event
            // lookups from the container when first needed.
            iocService.RegisterSingleton<INavigationService>(
                this.CreateNavigationService);

            // This singleton is what GetConcreteInstanceOfTaskBasedLogService hands to the base
            // class.
            iocService.RegisterSingleton<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>(
                this.CreateTaskBasedDebugLogService);

            // Registered with Register rather than RegisterSingleton; the factory returns a
            // FirebaseExceptionReportingService typed as a dictionary-based log service.
            iocService.Register<Bellelin.Core.Diagnostics.ILogService<Dictionary<string, Dictionary<string, string>>>>(
                this.CreateFirebaseLogger);

            iocService.RegisterSingleton<IAiringsCache>(
                this.CreateAiringsCache);

            // The telephony and connectivity wrappers registered here feed
            // CreateNetworkInformationProvider.
            iocService.RegisterSingleton<ITelephonyManagerWrapper>(
                this.CreateTelephonyManagerWrapper);

            iocService.RegisterSingleton<IObservableNetworkConnectivity>(
                this.CreateConnectivityManagerWrapper);

            // The build wrapper must be resolvable before DeviceNameService is built, since
            // CreateDeviceNameService asks for it.
            iocService.RegisterSingleton<IBuildWrapper>(
                this.CreateBuildWrapper);

            // The lambda passes the iocService parameter instead of using the IocService property.
            iocService.RegisterSingleton<DeviceNameService>(() =>
                this.CreateDeviceNameService(iocService));

            // Location and permission wrappers feed CreateGeoLocationService.
            iocService.RegisterSingleton<ILocationManagerWrapper>(
                this.CreateLocationManagerWrapper);

            iocService.RegisterSingleton<IPermissionUtilsWrapper>(
                this.CreatePermissionUtilsWrapper);

            // UI player wrapper singleton; its factory reads the HDCP fallback preference once,
            // when the container first builds it.
            iocService.RegisterSingleton<IUIPlayer<IBasePlayerInterface>>(() =>
                this.CreateUIPlayerWrapper(iocService));
        }

        /// <summary>
        /// Registrations that may depend on commands and domain services added by the shared code;
        /// runs after base.Initialize and AndroidSharedCodeInitializer.
        /// </summary>
        private void RegisterPostCommonCodeComponents(IIoCService iocService)
        {
            // Both the retrievable and settable interfaces resolve to
            // CastPlayerStateHolder.Instance, so state set through one is read through the other
            // on the same object.
            iocService.RegisterSingleton<ICastPlayerStateHolderRetrievable>(this.GetCastPlayerStateHolder);
            iocService.RegisterSingleton<ICastPlayerStateHolderSettable>(this.GetCastPlayerStateHolder);
            // Cast state provider singleton backed by CastStateProviderImpl.Instance;
            // CreateCastService and CreateCastPlayerBridge resolve it.
            iocService.RegisterSingleton<ICastStateProvider>(this.GetCastStateProviderImpl);

            // Built per resolution through CreatePlayerEventReporter; every Duvel player service
            // below resolves it.
            iocService.Register<Player.Duvel.Interfaces.IPlayerEventReporter>(() => this.CreatePlayerEventReporter());
            // Player services for airings, recordings, VOD, channels, cast, interactive content
            // and downloads; each factory resolves the shared IPlayer plus command pairs, cast and
            // network services.
            iocService.Register<Player.Duvel.Interfaces.Services.IAiringPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateAiringPlayerService());
            iocService.Register<Player.Duvel.Interfaces.Services.IRecordingPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateRecordingPlayerService());
            iocService.Register<Player.Duvel.Interfaces.Services.IVodPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateVodPlayerService());
            iocService.Register<Player.Duvel.Interfaces.Services.IChannelPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateChannelPlayerService());
            iocService.Register<Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateCastPlayerService());
            iocService.Register<Player.Duvel.Interfaces.Services.IInteractiveAiringPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateInteractiveAiringPlayerService());
            iocService.Register<Player.Duvel.Interfaces.Services.IInteractiveChannelPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateInteractiveChannelPlayerService());
            iocService.Register<Player.Duvel.Interfaces.Services.IDownloadPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateDownloadPlayerService());

            // Cast service singleton; it must be resolvable for every player service and view
            // model, all of which ask for ICastService.
            iocService.RegisterSingleton<ICastService>(() => this.CreateCastService());

            // Legacy cast player service singleton; this is the non-generic ICastPlayerService
            // from the Player.Cast namespace, which the generic Duvel cast player service and the
            // cast player bridge both resolve.
            iocService.RegisterSingleton<ICastPlayerService>(() => this.CreateLegacyCastPlayerService());

            // Player view models, one per content kind; each factory resolves the matching player
            // service registered just above.
            iocService.Register<Player.Duvel.ViewModels.Player.Airing.IAiringPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateAiringPlayerViewModel());
            iocService.Register<Player.Duvel.ViewModels.Player.Recording.IRecordingPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateRecordingPlayerViewModel());
            iocService.Register<Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateVodPlayerViewModel());
            iocService.Register<Player.Duvel.ViewModels.Player.Channel.IChannelPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateChannelPlayerViewModel());
            iocService.Register<Player.Duvel.ViewModels.Player.Cast.ICastPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateNewCastPlayerViewModel());
            iocService.Register<Player.Duvel.ViewModels.Player.InteractiveAiring.IInteractiveAiringPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateInteractiveAiringPlayerViewModel());
            iocService.Register<Player.Duvel.ViewModels.Player.InteractiveChannel.IInteractiveChannelPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateInteractiveChannelPlayerViewModel());
            iocService.Register<Player.Duvel.ViewModels.Player.Dtg.IDownloadPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>(() => this.CreateDownloadPlayerViewModel());

            // No type argument is given, so the registration type is inferred from the factory's
            // return type, DeviceRegistrationService; callers must resolve the concrete class.
            iocService.RegisterSingleton(() => this.CreateDeviceRegistrationService(iocService));

            iocService.RegisterSingleton<IAppRatingService>(this.CreateAppRatingService);

            iocService.RegisterSingleton<IRecordingOptionsService>(this.CreateRecordingOptionsService);

            iocService.RegisterSingleton<IMemoryCacheService>(this.CreateMemoryCacheService);

            // The registered value is a Lazy of a Task, so the guide event service is created
            // once, on the first read of Value, and callers await the Task.
            iocService.RegisterSingleton<Lazy<Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>>(this.CreateLazyGetEventService);

            // Cast player bridge singleton combining the legacy cast player service and the cast
            // state provider.
            iocService.RegisterSingleton<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge>(this.CreateCastPlayerBridge);

            // Parental control manager singleton; its factory needs the program visibility
            // converter registered in RegisterConverters.
            iocService.RegisterSingleton<IParentalControlManager>(this.CreateParentalControlManager);
            iocService.RegisterSingleton<DrabeTec.Host.Common.Providers.Interfaces.IAccountInformationProvider>(this.CreateAccountInformationProvider);

            // Both LineNumber registrations return the object held in _LazyLineNumberProvider, so
            // storage and provider are the same LineNumberProvider.
            iocService.Register<Bellelin.Core.Storage.IValueStorage<Bellelin.TV.Application.LineNumber>>(
                this.GetConcreteInstanceOfLineNumberValueStorageProvider);
            iocService.Register<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Application.GetLineNumbersResponse, Bellelin.TV.Application.LineNumber>>(
                this.GetConcreteInstanceOfLineNumberProvider);

            // Use cases wrapping one command each; the player view models resolve all four.
            iocService.Register<RecordSeriesUseCase>(this.CreateRecordSeriesUseCase);
            iocService.Register<IsRecordingEpisodeOfSeriesWithAiringUseCase>(this.CreateIsRecordingEpisodeOfSeriesWithAiringUseCase);
            iocService.Register<UnscheduleSeriesUseCase>(this.CreateUnscheduleSeriesUseCase);
            iocService.Register<UnscheduleRecordingWithRecordingUseCase>(this.CreateUnscheduleRecordingWithRecordingUseCase);
        }

        /// <summary>
        /// Registers the Droid UI converters and then calls the base implementation, so the base
        /// registrations are made after these.
        /// </summary>
        protected override void RegisterConverters()
        {
            var iocService = this.IocService;
            // Each converter is registered through a factory; the factories that take other
            // converters resolve them from the container when they run, so the order of these
            // lines does not decide which ones exist.
            iocService.Register<IDomainChannelToHubChannelConverter>(this.CreateDomainChannelToHubChannelConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, Models.Extended.ExtendedAllChannelsChannel>>(this.CreateDomainChannelToAllChannelsChannelConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, EpgChannel>>(this.CreateDomainChannelToEpgChannelConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedPlayerChannel>>(this.CreateDomainChannelToPlayerChannelConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, EpgAiringContainer>>(this.CreateDomainAiringToEpgAiringConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, System.Threading.Tasks.Task<ExtendedPlayerAiring>>>(this.CreateDomainAiringToPlayerAiringConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.Application.LineNumber, Mobi.Valrora.Bellelin.Pxtvui.Models.UiLineNumber>>(this.CreateDomainLineNumberToUiLineNumberConverter);
            iocService.Register<IDomainDeviceToUiDeviceConverter>(this.CreateDomainDeviceToUiDeviceConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, ExtendedPlayerRecording>>(this.CreateDomainRecordingToPlayerRecordingConverter);
            iocService.Register<IDomainRecordingToSeriesDetailsRecordingConverter>(this.CreateDomainRecordingToSeriesDetailsRecordingConverter);
            iocService.Register<IDomainSeriesToUiSeriesDetailsSeriesConverter>(this.CreateDomainSeriesToUiSeriesDetailsSeriesConverter);
            iocService.Register<IProgramVisibilityToUiProgramVisibilityConverter>(this.CreateProgramVisibilityToUiProgramVisibilityConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility>>(this.CreateProgramMetadataVisibilityToProgramMetaVisibilityConverter);
            iocService.Register<Converters.Vod.IDomainVodMetadataVisibilityToUiMetadataVisibilityConverter>(this.CreateVODVisibilityToUiVodVisibilityConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.VODMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility>>(this.CreateVODMetadataVisibilityToVodMetaVisibilityConverter);
            iocService.Register<Converters.ILazyLoadingAwareConverter<Bellelin.TV.Application.UseCases.Models.RecordingGroup, System.Threading.Tasks.Task<ExtendedOverviewSeriesRecording>>>(this.CreateDomainRecordingListToOverviewSeriesRecordingConverter);
            iocService.Register<Converters.ILazyLoadingAwareConverter<Bellelin.TV.DomainModel.IRecording, System.Threading.Tasks.Task<ExtendedOverviewSingleRecording>>>(this.CreateDomainRecordingToOverviewSingleRecordingConverter);
            iocService.Register<IDomainRecordingListItemToHubSeriesRecordingConverter>(this.CreateDomainRecordingListItemToHubSeriesRecordingConverter);
            iocService.Register<IDomainRecordingToHubSingleRecordingConverter>(this.CreateDomainRecordingToHubSingleRecordingConverter);
            iocService.Register<IDomainGoogleCastDeviceToUiCastDeviceConverter>(this.CreateDomainGoogleCastDeviceToUiCastDeviceConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ParentalRating, Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge>>(this.CreateDomainParentalRatingToUiParentalRatingConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge, Bellelin.TV.DomainModel.ParentalRating>>(this.CreateUiParentalRatingToDomainParentalRatingConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IParentalControlSettings, ParentalControlItem>>(this.CreateParentalControlSettingsToParentalControlItemConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<ParentalControlItem, Bellelin.TV.DomainModel.IParentalControlSettings>>(this.CreateParentalControlItemToParentalControlSettingsConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.Client.Models.IAccessPoint, System.Threading.Tasks.Task<Bellelin.Core.Identification.IIdentifiable<string>>>>(this.CreateDomainAccessPointToCategoryFilterTaskConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.Client.Models.ISwimLane, System.Threading.Tasks.Task<DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlane>>>(this.CreateDomainSwimlaneToUiSwimlaneTaskConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.SwimLanes.IDataEnrichedSwimlaneItem, DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlaneItem>>(this.CreateDomainSwimlaneItemToUiSwimlaneItemTaskConverter);
            // Unnamed full channel converter; it needs the airing converter, which in turn uses
            // the named basic channel converter registered next.
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel>>(this.CreateDomainChannelToUiChannelConverter);
            // The name must match the string that _LazyBasicChannelConverter resolves, or the
            // airing and full channel converters would fail to get their channel converter.
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel>>(this.CreateBasicDomainChannelToUiChannelConverter, "BasicDomainChannelToUiChannelConverter");
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IProgram, ExtendedProgram>>(this.CreateProgramsDomainProgramToUiProgramConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, ExtendedAiring>>(this.CreateIAiringToExtendedAiringConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.API.VODCatalog.IVODVariantGroup, Models.Extended.ExtendedVod>>(this.CreateIVODVariantGroupToUiVODConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<ICategory, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodCategory>>(this.CreateDomainICategoryToUiVodCategoryConverter);
            iocService.Register<Converters.ILazyLoadingAwareConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, System.Threading.Tasks.Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode>>>(this.CreateIVODVariantExtendedToUiVodEpisodeConverter);
            iocService.Register<Converters.ILazyLoadingAwareConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, System.Threading.Tasks.Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie>>>(this.CreateIVODVariantExtendedToUiVodMovieConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, Models.Extended.ExtendedRecording>>(this.CreateDomainRecordingToUIRecordingConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails>>(this.CreateIVODVariantExtendedToUiVodEpisodeDetailsConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails>>(this.CreateIVODVariantExtendedToUiVodMovieDetailsConverter);
            iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.NodeItem, Models.Extended.ExtendedNodeItem>>(this.CreateExternalNodeItemConverter);

            base.RegisterConverters();
        }

        /// <summary>
        /// Media transfer service backed by DownloadServiceImpl, which receives the container's
        /// IValueProvider&lt;string, string&gt;.
        /// </summary>
        protected override Bellelin.Core.BLOBTransfer.ITransferService<Bellelin.TV.Media.MediaResource, Bellelin.TV.Media.MediaResource> GetConcreteInstanceOfMediaTransferService()
        {
            return new Services.DTG.DownloadServiceImpl(this.IocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>());
        }

        /// <summary>
        /// Image transfer service used for download-to-go image resources.
        /// </summary>
        protected override Bellelin.Core.BLOBTransfer.ITransferService<Bellelin.TV.Media.ImageResource, Bellelin.TV.Media.ImageResource> GetConcreteInstanceOfImageTransferService()
        {
            return new Services.DTG.GlideImageTransferService();
        }

        /// <summary>
        /// Serializer for transfer identifiers, taken from the GlideImageTransferSerializer
        /// singleton.
        /// </summary>
        protected override Bellelin.Core.Serialization.ISerializer<Bellelin.Core.BLOBTransfer.TransferIdentifier, string> GetConcreteInstanceOfTransferIdentifierSerializer()
        {
            return Services.DTG.GlideImageTransferSerializer.Instance;
        }


        // ================
        // Converters
        // ================

        private Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails> CreateIVODVariantExtendedToUiVodMovieDetailsConverter()
        {
            // Stateless VOD movie details converter; a new object per call.
            return new Converters.Vod.IVODVariantExtendedToUiVodMovieDetailsConverter();
        }

        private Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> CreateIVODVariantExtendedToUiVodEpisodeDetailsConverter()
        {
            // Stateless VOD episode details converter; a new object per call.
            return new Converters.Vod.IVODVariantExtendedToUiVodEpisodeDetailsConverter();
        }

        private Converters.ILazyLoadingAwareConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, System.Threading.Tasks.Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie>> CreateIVODVariantExtendedToUiVodMovieConverter()
        {
            var iocService = this.IocService;

            // Movie list-item converter built with no dependencies.
            return new Converters.Vod.IVODVariantExtendedToUiVodMovieConverter();
        }

        private Converters.ILazyLoadingAwareConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, System.Threading.Tasks.Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode>> CreateIVODVariantExtendedToUiVodEpisodeConverter()
        {
            var iocService = this.IocService;
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();

            // Episode list-item converter; unlike the movie converter it receives the exception
            // reporting service.
            return new Converters.Vod.IVODVariantExtendedToUiVodEpisodeConverter(exceptionReportingService);
        }

        /// <summary>
        /// New VOD category converter per call, with no dependencies.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<ICategory, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodCategory> CreateDomainICategoryToUiVodCategoryConverter()
        {
            return new Converters.Vod.DomainICategoryToUiVodCategoryConverter();
        }

        /// <summary>
        /// Airing-to-UI converter: programs are converted by the container's program converter and
        /// channels by the shared basic channel converter from the Lazy field, not the unnamed full
        /// one.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, ExtendedAiring> CreateIAiringToExtendedAiringConverter()
        {
            var iocService = this.IocService;
            var programConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IProgram, ExtendedProgram>>();
            // Reading Value here resolves the named basic converter the first time and reuses it
            // afterwards; it needs RegisterPreCommonCodeComponents to have created the Lazy.
            var channelConverter = this._LazyBasicChannelConverter.Value;

            return new Converters.Airings.DomainAiringToUiAiringConverter(programConverter, channelConverter);
        }

        /// <summary>
        /// Program converter used by the airing and overview recording converters.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IProgram, ExtendedProgram> CreateProgramsDomainProgramToUiProgramConverter()
        {
            return new Converters.Programs.DomainProgramToUiProgramConverter();
        }

        /// <summary>
        /// Factory behind the named BasicDomainChannelToUiChannelConverter registration; it takes
        /// no other converters, which keeps the channel and airing converters from depending on
        /// each other in a loop.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel> CreateBasicDomainChannelToUiChannelConverter()
        {
            return new Converters.Channels.BasicDomainChannelToUiChannelConverter();
        }

        /// <summary>
        /// Full channel converter: combines the airing converter with the basic channel converter,
        /// so the result carries airing data the basic converter does not add.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel> CreateDomainChannelToUiChannelConverter()
        {
            var iocService = this.IocService;
            var airingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, ExtendedAiring>>();
            var basicChannelConverter = this._LazyBasicChannelConverter.Value;

            return new Converters.Channels.DomainChannelToUiChannelConverter(airingConverter, basicChannelConverter);
        }

        /// <summary>
        /// VOD variant group converter used by the swimlane item converter.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.API.VODCatalog.IVODVariantGroup, ExtendedVod> CreateIVODVariantGroupToUiVODConverter()
        {
            return new Converters.Vod.FromIVODVariantGroupToUiVODConverter();
        }

        /// <summary>
        /// Recording-to-UI converter; it converts a recording's airing through the container's
        /// airing converter.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, ExtendedRecording> CreateDomainRecordingToUIRecordingConverter()
        {
            var iocService = this.IocService;
            var airingConverter = iocService.ResolveToInstance< Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring ,ExtendedAiring>>();

            return new Converters.Recordings.DomainRecordingToUIRecordingConverter(airingConverter);
        }

        /// <summary>
        /// Swimlane item converter: resolves seven converters (airing, channel, recording, VOD,
        /// node item, program and VOD visibility) so a single item converter can handle each kind
        /// of enriched swimlane item.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.SwimLanes.IDataEnrichedSwimlaneItem, DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlaneItem> CreateDomainSwimlaneItemToUiSwimlaneItemTaskConverter()
        {
            var iocService = this.IocService;
            var channelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedChannel>>();
            var airingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, ExtendedAiring>>();
            var recordingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, Models.Extended.ExtendedRecording>>();
            var vodConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.API.VODCatalog.IVODVariantGroup, Models.Extended.ExtendedVod>>();
            var nodeItemConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.NodeItem, Models.Extended.ExtendedNodeItem>>();
            var programVisibilityConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility>>();
            var vodVisibilityConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.VODMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility>>();

            // Constructor order differs from resolution order; the airing converter goes first,
            // then channel, recording, VOD, node item and the two visibility converters.
            return new Converters.SwimLanes.DomainSwimlaneItemToUiSwimlaneItemTaskConverter(airingConverter, channelConverter, recordingConverter, vodConverter, nodeItemConverter, programVisibilityConverter, vodVisibilityConverter);
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.Client.Models.ISwimLane, System.Threading.Tasks.Task<DrabeTec.Host.Common.Models.SwimLanes.IHostSwimlane>> CreateDomainSwimlaneToUiSwimlaneTaskConverter()
        {
            // Swimlane converter producing a Task, built with no dependencies.
            return new Converters.SwimLanes.DomainSwimlaneToUiSwimlaneTaskConverter();
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.Client.Models.IAccessPoint, System.Threading.Tasks.Task<Bellelin.Core.Identification.IIdentifiable<string>>> CreateDomainAccessPointToCategoryFilterTaskConverter()
        {
            // Access point to category filter converter, producing a Task, built with no
            // dependencies.
            return new Converters.SwimLanes.DomainAccessPointToCategoryFilterTaskConverter();
        }

        /// <summary>
        /// UI parental control item to domain settings; it uses the
        /// AdvisedMinimumAge-to-ParentalRating converter for the rating part.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem, Bellelin.TV.DomainModel.IParentalControlSettings> CreateParentalControlItemToParentalControlSettingsConverter()
        {
            var iocService = this.IocService;
            var statusConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge, Bellelin.TV.DomainModel.ParentalRating>>();

            return new DrabeTec.Converters.ParentalControl.ParentalControlItemToParentalControlSettingsConverter(statusConverter);
        }

        /// <summary>
        /// Domain settings to UI parental control item; it uses the reverse rating converter,
        /// ParentalRating to AdvisedMinimumAge.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IParentalControlSettings, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem> CreateParentalControlSettingsToParentalControlItemConverter()
        {
            var iocService = this.IocService;
            var statusConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ParentalRating, Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge>>();

            return new DrabeTec.Converters.ParentalControl.ParentalControlSettingsToParentalControlItemConverter(statusConverter);
        }

        /// <summary>
        /// Rating converter used by CreateParentalControlItemToParentalControlSettingsConverter.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge, Bellelin.TV.DomainModel.ParentalRating> CreateUiParentalRatingToDomainParentalRatingConverter()
        {
            return new Converters.ParentalControl.UiParentalRatingToDomainParentalRatingConverter();
        }

        /// <summary>
        /// Rating converter used by CreateParentalControlSettingsToParentalControlItemConverter.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ParentalRating, Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge> CreateDomainParentalRatingToUiParentalRatingConverter()
        {
            return new Converters.ParentalControl.DomainParentalRatingToUiParentalRatingConverter();
        }

        /// <summary>
        /// Google Cast device to UI cast device converter, with no dependencies.
        /// </summary>
        private IDomainGoogleCastDeviceToUiCastDeviceConverter CreateDomainGoogleCastDeviceToUiCastDeviceConverter()
        {
            return new DomainGoogleCastDeviceToUiCastDeviceConverter();
        }

        private IDomainRecordingToHubSingleRecordingConverter CreateDomainRecordingToHubSingleRecordingConverter()
        {
            return new DomainRecordingToHubSingleRecordingConverter();
        }

        private IDomainRecordingListItemToHubSeriesRecordingConverter CreateDomainRecordingListItemToHubSeriesRecordingConverter()
        {
            return new DomainRecordingListItemToHubSeriesRecordingConverter();
        }

        /// <summary>
        /// Single recording overview converter; it needs the program converter, resolved when this
        /// factory runs.
        /// </summary>
        private Converters.ILazyLoadingAwareConverter<Bellelin.TV.DomainModel.IRecording, System.Threading.Tasks.Task<ExtendedOverviewSingleRecording>> CreateDomainRecordingToOverviewSingleRecordingConverter()
        {
            var iocService = this.IocService;
            var programConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IProgram, ExtendedProgram>>();

            return new DomainRecordingToOverviewSingleRecordingConverter(programConverter);
        }

        /// <summary>
        /// Series recording overview converter, taking a RecordingGroup and using the same program
        /// converter.
        /// </summary>
        private Converters.ILazyLoadingAwareConverter<Bellelin.TV.Application.UseCases.Models.RecordingGroup, System.Threading.Tasks.Task<ExtendedOverviewSeriesRecording>> CreateDomainRecordingListToOverviewSeriesRecordingConverter()
        {
            var iocService = this.IocService;
            var programConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IProgram, ExtendedProgram>>();

            return new DomainRecordingListToOverviewSeriesRecordingConverter(programConverter);
        }

        private IProgramVisibilityToUiProgramVisibilityConverter CreateProgramVisibilityToUiProgramVisibilityConverter()
        {
            // The as-cast returns the shared Instance only if it implements
            // IProgramVisibilityToUiProgramVisibilityConverter; otherwise this factory yields
            // null.
            return this._LazyProgramMetaVisibilityConverter.Value as IProgramVisibilityToUiProgramVisibilityConverter;
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility> CreateProgramMetadataVisibilityToProgramMetaVisibilityConverter()
        {
            // Returns the same shared object as the factory above, typed as the generic converter
            // interface.
            return this._LazyProgramMetaVisibilityConverter.Value;
        }

        private Converters.Vod.IDomainVodMetadataVisibilityToUiMetadataVisibilityConverter CreateVODVisibilityToUiVodVisibilityConverter()
        {
            // Same shared VOD visibility converter; the as-cast yields null if that object lacks
            // the narrower interface.
            return this._LazyVodMetaVisibilityConverter.Value as Converters.Vod.IDomainVodMetadataVisibilityToUiMetadataVisibilityConverter;
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.VODMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMetadataVisibility> CreateVODMetadataVisibilityToVodMetaVisibilityConverter()
        {
            // Returns the shared VOD visibility converter typed as the generic interface.
            return this._LazyVodMetaVisibilityConverter.Value;
        }

        private IDomainSeriesToUiSeriesDetailsSeriesConverter CreateDomainSeriesToUiSeriesDetailsSeriesConverter()
        {
            return new DomainSeriesToUiSeriesDetailsSeriesConverter();
        }

        private IDomainRecordingToSeriesDetailsRecordingConverter CreateDomainRecordingToSeriesDetailsRecordingConverter()
        {
            return new DomainRecordingToSeriesDetailsRecordingConverter();
        }

        /// <summary>
        /// Player recording converter; it resolves the airing converter that produces
        /// Task&lt;ExtendedPlayerAiring&gt;.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, ExtendedPlayerRecording> CreateDomainRecordingToPlayerRecordingConverter()
        {
            var iocService = this.IocService;
            var airingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, System.Threading.Tasks.Task<ExtendedPlayerAiring>>>();

            return new DomainRecordingToPlayerRecordingConverter(airingConverter);
        }

        private IDomainDeviceToUiDeviceConverter CreateDomainDeviceToUiDeviceConverter()
        {
            return new DomainDeviceToUiDeviceConverter();
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.Application.LineNumber, Mobi.Valrora.Bellelin.Pxtvui.Models.UiLineNumber> CreateDomainLineNumberToUiLineNumberConverter()
        {
            return new DomainLineNumberToUiLineNumberConverter();
        }

        /// <summary>
        /// Player airing converter; its program converter is an ILazyLoadingAwareConverter
        /// producing Task&lt;UiProgram&gt;, resolved from the container.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, System.Threading.Tasks.Task<ExtendedPlayerAiring>> CreateDomainAiringToPlayerAiringConverter()
        {
            var iocService = this.IocService;
            var programConverter = iocService.ResolveToInstance<Converters.ILazyLoadingAwareConverter<Bellelin.TV.DomainModel.IProgram, System.Threading.Tasks.Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Program.UiProgram>>>();

            return new DomainAiringToExtendedPlayerAiringConverter(programConverter);
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, EpgAiringContainer> CreateDomainAiringToEpgAiringConverter()
        {
            return new DomainAiringToEpgAiringConverter();
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedPlayerChannel> CreateDomainChannelToPlayerChannelConverter()
        {
            var iocService = this.IocService;
            // Explicit cast to the concrete converter: it holds because the registration for this
            // interface is CreateDomainAiringToPlayerAiringConverter, which returns that type; a
            // different registration would make this throw InvalidCastException.
            var airingConverter = (DomainAiringToExtendedPlayerAiringConverter)iocService
                .ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, System.Threading.Tasks.Task<ExtendedPlayerAiring>>>();

            return new DomainChannelToPlayerChannelConverter(airingConverter);
        }

        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, EpgChannel> CreateDomainChannelToEpgChannelConverter()
        {
            return new DomainChannelToEpgChannelConverter();
        }

        /// <summary>
        /// All-channels converter; it takes the airing converter that produces ExtendedAiring.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, ExtendedAllChannelsChannel> CreateDomainChannelToAllChannelsChannelConverter()
        {
            var iocService = this.IocService;
            var airingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, ExtendedAiring>>();

            return new DomainChannelToAllChannelsChannelConverter(airingConverter);
        }

        private IDomainChannelToHubChannelConverter CreateDomainChannelToHubChannelConverter()
        {
            return new DomainChannelToHubChannelConverter();
        }

        /// <summary>
        /// Node item converter used by the swimlane item converter.
        /// </summary>
        private Bellelin.Core.Conversion.IConverter<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.NodeItem, Models.Extended.ExtendedNodeItem> CreateExternalNodeItemConverter()
        {
            return new DomainNodeItemToExtendedNodeItemConverter();
        }

        /// <summary>
        /// Returns a Lazy whose async factory runs at most once, even with concurrent first reads,
        /// because of ExecutionAndPublication; any failure inside it ends up in the cached Task, so
        /// later awaits see the same fault.
        /// </summary>
        private Lazy<System.Threading.Tasks.Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>> CreateLazyGetEventService()
        {
            var iocService = this.IocService;

            return new Lazy<System.Threading.Tasks.Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>(async () =>
            {
                // Resolved inside the factory, so the environment type provider is needed only
                // when the guide service is first requested.
                var environmentTypeProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.EnvironmentType>>();
                // ConfigureAwait(false) lets the rest of the factory continue off the caller's
                // synchronization context; nothing after it touches the UI.
                var environment = await environmentTypeProvider.GetValue().ConfigureAwait(false);

                var qaEndpoint = "https://apps.uat.tvguide.example/TVGuideEPGExt";
                var prodEndpoint = "https://apps.tvguide.example/TVGuideEPGExt";
                // Only EnvironmentType.Prod selects the production endpoint; every other
                // environment value gets the QA endpoint.
                var eventIdProviderEndpoint = environment == EnvironmentType.Prod ? prodEndpoint : qaEndpoint;
                // BELLELIN_BOOT_URL, when set: the guide is asked at /TVGuideEPGExt on that server.
                var setting = System.Environment.GetEnvironmentVariable("BELLELIN_BOOT_URL");
                // Because the relative part starts with a slash, any path in the variable's value
                // is dropped and only its scheme, host and port are kept; a value that is not an
                // absolute URI makes the Uri constructor throw, which faults the cached Task.
                if (!string.IsNullOrEmpty(setting)) eventIdProviderEndpoint = new Uri(new Uri(setting), "/TVGuideEPGExt").ToString();

                // The chosen string is captured, so the Uri the provider produces always comes
                // from the endpoint selected above.
                var eventIdProvider = new ValueProvider<Uri>(() => new Uri(eventIdProviderEndpoint));

                // The SDK factory builds its own HTTP client around the application-wide
                // HttpClient, together with the endpoint provider.
                return Factory.CreateGetEventService(
                    Factory.CreateHttpClient(Droid.DrabeTecAndroidApplication.Instance.HttpClient),
                    eventIdProvider
                );
            }, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        }

        /// <summary>
        /// Legacy cast player service: it combines the cast service, the settable cast state
        /// holder, converters in both directions between playable items and domain models, and
        /// eight play and transport commands.
        /// </summary>
        private ICastPlayerService CreateLegacyCastPlayerService()
        {
            var iocService = this.IocService;

            // ICastService is registered just before this factory's registration in
            // RegisterPostCommonCodeComponents; both are singletons.
            var castService = iocService.ResolveToInstance<ICastService>();
            var castPlayerStateHolder = iocService.ResolveToInstance<ICastPlayerStateHolderSettable>();

            // Converts a playable item back into a domain model; the next converter goes the other
            // way.
            var contentIdentifierToDomainModelConverter = iocService.ResolveToInstance<
                Bellelin.Core.Conversion.IConverter<Bellelin.Player.API.IPlayableItem, Bellelin.TV.DomainModel.IBaseDomainModel>>();

            var domainModelToContentIdentifierConverter = iocService.ResolveToInstance<
                Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IBaseDomainModel, Bellelin.Player.API.IPlayableItem>>();

            // Commands of the form ICommand<Options, Task<IResult>>, one per playback action,
            // resolved by option type.
            var playChannelCommand = iocService.ResolveToInstance<ICommand<PlayChannelCommandOptions, Task<IResult>>>();
            var playAiringCommand = iocService.ResolveToInstance<ICommand<PlayAiringCommandOptions, Task<IResult>>>();
            var playRecordingCommand = iocService.ResolveToInstance<ICommand<PlayRecordingCommandOptions, Task<IResult>>>();
            var stopPlayingCommand = iocService.ResolveToInstance<ICommand<StopPlayingCommandOptions, Task<IResult>>>();
            var pauseCommand = iocService.ResolveToInstance<ICommand<PausePlayingCommandOptions, Task<IResult>>>();
            var resumePlayingCommand = iocService.ResolveToInstance<ICommand<ResumePlayingCommandOptions, Task<IResult>>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<ICommand<SeekForwardPlayingPositionCommandOptions, Task<IResult>>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<ICommand<SeekBackwardPlayingPositionCommandOptions, Task<IResult>>>();

            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            return new DrabeTec.Droid.Player.Legacy.CastPlayerService(
                castService,
                castPlayerStateHolder,
                contentIdentifierToDomainModelConverter,
                domainModelToContentIdentifierConverter,
                playChannelCommand,
                playAiringCommand,
                playRecordingCommand,
                stopPlayingCommand,
                pauseCommand,
                resumePlayingCommand,
                fastForwardPlayingPositionCommand,
                rewindPlayingPositionCommand,
                reportingService);
        }

        /// <summary>
        /// Event reporter used by every Duvel player service; it combines the player view model
        /// with player and client identifiers, a playable-item-to-session converter and the time
        /// service.
        /// </summary>
        private Player.Duvel.Interfaces.IPlayerEventReporter CreatePlayerEventReporter()
        {
            var iocService = this.IocService;

            // IPlayerViewModel is registered in RegisterCCViewModels, after this factory's
            // registration; resolving this reporter before that method has run would fail.
            var playerViewModel = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.API.Player.IPlayerViewModel>();
            var playerIdentifierProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.PlayerIdentifier>>();
            var clientIdentifierProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.ClientIdentifier>>();
            var contentIdentifierConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, Bellelin.TV.DomainModel.IStreamingSession>>();
            var timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();

            return new Player.PlayerEventReporter(playerViewModel, playerIdentifierProvider, clientIdentifierProvider, contentIdentifierConverter, timeService);
        }

        private IMemoryCacheService CreateMemoryCacheService()
        {
            return new MemoryCacheService();
        }

        /// <summary>
        /// Recording options service built from the recording, series and program domain services.
        /// </summary>
        private IRecordingOptionsService CreateRecordingOptionsService()
        {
            var iocService = this.IocService;
            var recordingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            var seriesService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.ISeriesService>();
            var programService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IProgramService>();
            return new RecordingOptionsService(recordingService, seriesService, programService);
        }

        /// <summary>
        /// Cast service built from the context, the Google Cast device discovery and the cast state
        /// provider singleton.
        /// </summary>
        private ICastService CreateCastService()
        {
            var iocService = this.IocService;
            var context = iocService.ResolveToInstance<Android.Content.Context>();
            // GoogleCastDeviceDiscovery is resolved by its concrete type, so it must be registered
            // under that class.
            var googleCastDeviceDiscovery = iocService.ResolveToInstance<Bellelin.GoogleCast.Android.GoogleCastDeviceDiscovery>();
            var castStateProvider = iocService.ResolveToInstance<ICastStateProvider>();

            return new CastService(context, googleCastDeviceDiscovery, castStateProvider);
        }

        private IAppRatingService CreateAppRatingService()
        {
            return new AppRatingService();
        }

        /// <summary>
        /// The device name service reads and writes through the string provider and storage and
        /// takes the build wrapper registered just before it.
        /// </summary>
        private DeviceNameService CreateDeviceNameService(IIoCService iocService)
        {
            var deviceNameValueProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            var deviceNameValueStorageProvider = iocService.ResolveToInstance<Bellelin.Core.Storage.IValueStorage<string, string>>();

            var buildWrapper = iocService.ResolveToInstance<IBuildWrapper>();

            return new DeviceNameService(deviceNameValueProvider, deviceNameValueStorageProvider, buildWrapper);
        }

        /// <summary>
        /// The device id provider gets the same string provider and storage plus the Context, which
        /// RegisterPreCommonCodeComponents registers first.
        /// </summary>
        private Bellelin.Core.Providers.IValueProvider<string> CreateDeviceIdProvider(IIoCService iocService)
        {
            var deviceNameValueProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            var deviceIdValueStorageProvider = iocService.ResolveToInstance<Bellelin.Core.Storage.IValueStorage<string, string>>();

            var context = iocService.ResolveToInstance<Context>();

            return new DeviceIdProvider(deviceNameValueProvider, deviceIdValueStorageProvider, context);
        }

        /// <summary>
        /// The DRM id provider also depends on the device id provider, resolved under
        /// DeviceIdProviderKey, so building it always builds or reuses the device id singleton
        /// first.
        /// </summary>
        private Bellelin.Core.Providers.IValueProvider<string> CreateDrmIdProvider(IIoCService iocService)
        {
            var deviceNameValueProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            var drmIdValueStorageProvider = iocService.ResolveToInstance<Bellelin.Core.Storage.IValueStorage<string, string>>();
            var deviceIdValueProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string>>(DeviceIdProviderKey);

            return new DrmIdProvider(deviceNameValueProvider, drmIdValueStorageProvider, deviceIdValueProvider);
        }

        /// <summary>
        /// Device registration combines the device name service, the register-current-device
        /// command, UI navigation and exception reporting.
        /// </summary>
        private DeviceRegistrationService CreateDeviceRegistrationService(IIoCService iocService)
        {
            var deviceNameService = iocService.ResolveToInstance<DeviceNameService>();
            // Command taking a string and returning the register-current-device response model.
            var registerCurrentDeviceCommand = iocService.ResolveToInstance<ICommand<string, Task<Bellelin.TV.Application.UseCases.RegisterCurrentDeviceForUser.ResponseModel>>>();
            // global:: qualifier pins the Droid UI navigation interface, the same one registered
            // in RegisterPreCommonCodeComponents.
            var navigationService = iocService.ResolveToInstance<global::DrabeTec.Droid.Services.Navigation.IUINavigationService>();
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            return new DeviceRegistrationService(deviceNameService, registerCurrentDeviceCommand, navigationService, exceptionReportingService);
        }

        /// <summary>
        /// Interactive channel player service; beside the shared play and transport set it gets the
        /// time service and the SixtySecondIntervalClock, like the plain channel service.
        /// </summary>
        private Player.Duvel.Interfaces.Services.IInteractiveChannelPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateInteractiveChannelPlayerService()
        {
            var iocService = this.IocService;

            // IPlayer is resolved fresh in each player service factory; whether they share one
            // player depends on how IPlayer is registered.
            var player = iocService.ResolveToInstance<IPlayer>();
            // Each action is resolved twice: as IExecutionCapable for its options type and as an
            // IContextualCommand returning IResult; the service receives both halves of every
            // pair.
            var playChannelExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PlayChannelCommandOptions>>();
            var playChannelCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayChannelCommandOptions, IResult>>();
            // Converts a domain channel into the playable item the player consumes.
            var channelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, IPlayableItem>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();
            var timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();
            var intervalClock = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.Implementation.IntervalClock>("SixtySecondIntervalClock");

            return new DrabeTec.Droid.Player.Duvel.InteractiveChannelPlayerService<IBasePlayerInterface>(
                player, playChannelExecution, playChannelCommand, channelConverter, reportingService, pauseCommand,
                pauseExecution, stopPlayingCommand, stopPlayingExecution, resumePlayingCommand, resumePlayingExecution,
                fastForwardPlayingPositionCommand, fastForwardPlayingPositionExecution, rewindPlayingPositionCommand,
                rewindPlayingPositionExecution, castService, networkInformationProvider, playerEventReporter, timeService, intervalClock);
        }

        /// <summary>
        /// Interactive airing player service; same dependency set as the interactive channel
        /// service, minus the time service and interval clock.
        /// </summary>
        private Player.Duvel.Interfaces.Services.IInteractiveAiringPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateInteractiveAiringPlayerService()
        {
            var iocService = this.IocService;

            var player = iocService.ResolveToInstance<IPlayer>();
            var playAiringExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PlayAiringCommandOptions>>();
            var playAiringCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, IResult>>();
            // Converts a domain airing into a playable item.
            var airingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, IPlayableItem>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();

            return new DrabeTec.Droid.Player.Duvel.InteractiveAiringPlayerService<IBasePlayerInterface>(
                player, playAiringExecution, playAiringCommand, airingConverter, reportingService, pauseCommand,
                pauseExecution, stopPlayingCommand, stopPlayingExecution, resumePlayingCommand, resumePlayingExecution,
                fastForwardPlayingPositionCommand, fastForwardPlayingPositionExecution, rewindPlayingPositionCommand,
                rewindPlayingPositionExecution, castService, networkInformationProvider, playerEventReporter);
        }

        /// <summary>
        /// Duvel cast player service; unlike the other player services it takes no content
        /// converter into playable items, but it does receive the legacy ICastPlayerService
        /// singleton.
        /// </summary>
        private Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateCastPlayerService()
        {
            var iocService = this.IocService;

            var player = iocService.ResolveToInstance<IPlayer>();
            var playAiringExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PlayAiringCommandOptions>>();
            var playAiringCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, IResult>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            // This is the legacy non-generic ICastPlayerService registered via
            // CreateLegacyCastPlayerService, not the generic Duvel interface this method returns.
            var castPlayerService = iocService.ResolveToInstance<ICastPlayerService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            // Resolves the converter from playable item to domain model, the same registration the
            // legacy cast service and cast view model use.
            var domainModelDefinitionToContentIdentifierConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, Bellelin.TV.DomainModel.IBaseDomainModel>>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();

            return new DrabeTec.Droid.Player.Duvel.ViewModels.CastPlayerService<IBasePlayerInterface>(
                player,
                playAiringExecution,
                playAiringCommand,
                reportingService,
                pauseCommand,
                pauseExecution,
                stopPlayingCommand,
                stopPlayingExecution,
                resumePlayingCommand,
                resumePlayingExecution,
                fastForwardPlayingPositionCommand,
                fastForwardPlayingPositionExecution,
                rewindPlayingPositionCommand,
                rewindPlayingPositionExecution,
                castService,
                castPlayerService,
                networkInformationProvider,
                domainModelDefinitionToContentIdentifierConverter,
                playerEventReporter);
        }

        /// <summary>
        /// Channel player service; same dependencies as the interactive channel service, built into
        /// ChannelPlayerService.
        /// </summary>
        private Player.Duvel.Interfaces.Services.IChannelPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateChannelPlayerService()
        {
            var iocService = this.IocService;

            var player = iocService.ResolveToInstance<IPlayer>();
            var playChannelExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PlayChannelCommandOptions>>();
            var playChannelCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayChannelCommandOptions, IResult>>();
            var channelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IChannel, IPlayableItem>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();
            var timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();
            var intervalClock = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.Implementation.IntervalClock>("SixtySecondIntervalClock");

            return new DrabeTec.Droid.Player.Duvel.ChannelPlayerService<IBasePlayerInterface>(
                player, playChannelExecution, playChannelCommand, channelConverter, reportingService, pauseCommand,
                pauseExecution, stopPlayingCommand, stopPlayingExecution, resumePlayingCommand, resumePlayingExecution,
                fastForwardPlayingPositionCommand, fastForwardPlayingPositionExecution, rewindPlayingPositionCommand,
                rewindPlayingPositionExecution, castService, networkInformationProvider, playerEventReporter, timeService, intervalClock);
        }

        /// <summary>
        /// VOD player service; it has no play command pair of its own and receives the container
        /// itself as its first argument.
        /// </summary>
        private Player.Duvel.Interfaces.Services.IVodPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateVodPlayerService()
        {
            var iocService = this.IocService;

            var player = iocService.ResolveToInstance<IPlayer>();
            // Converts a VOD variant into a playable item.
            var vodConverter = iocService.ResolveToInstance
                <Bellelin.Core.Conversion.IConverter<Bellelin.TV.VODCatalog.API.IVODVariant, IPlayableItem>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();

            // The service gets iocService directly, so it can resolve further dependencies itself
            // after construction.
            return new DrabeTec.Droid.Player.Duvel.VodPlayerService<IBasePlayerInterface>(
                iocService,
                player,
                vodConverter,
                reportingService,
                pauseCommand,
                pauseExecution,
                stopPlayingCommand,
                stopPlayingExecution,
                resumePlayingCommand,
                resumePlayingExecution,
                fastForwardPlayingPositionCommand,
                fastForwardPlayingPositionExecution,
                rewindPlayingPositionCommand,
                rewindPlayingPositionExecution,
                castService,
                networkInformationProvider,
                playerEventReporter);
        }

        /// <summary>
        /// Recording player service; the play pair uses PlayRecordingCommandOptions and a
        /// recording-to-playable converter.
        /// </summary>
        private Player.Duvel.Interfaces.Services.IRecordingPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateRecordingPlayerService()
        {
            var iocService = this.IocService;

            var player = iocService.ResolveToInstance<IPlayer>();
            var playRecordingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PlayRecordingCommandOptions>>();
            var playRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayRecordingCommandOptions, IResult>>();
            var recordingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IRecording, IPlayableItem>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();

            return new DrabeTec.Droid.Player.Duvel.RecordingPlayerService<IBasePlayerInterface>(
                player,
                playRecordingExecution,
                playRecordingCommand,
                recordingConverter,
                reportingService,
                pauseCommand,
                pauseExecution,
                stopPlayingCommand,
                stopPlayingExecution,
                resumePlayingCommand,
                resumePlayingExecution,
                fastForwardPlayingPositionCommand,
                fastForwardPlayingPositionExecution,
                rewindPlayingPositionCommand,
                rewindPlayingPositionExecution,
                castService,
                networkInformationProvider,
                playerEventReporter);
        }

        /// <summary>
        /// Airing player service; same shape as the recording service with airing options and an
        /// airing-to-playable converter.
        /// </summary>
        private Player.Duvel.Interfaces.Services.IAiringPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateAiringPlayerService()
        {
            var iocService = this.IocService;

            var player = iocService.ResolveToInstance<IPlayer>();
            var playAiringExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PlayAiringCommandOptions>>();
            var playAiringCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, IResult>>();
            var airingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IAiring, IPlayableItem>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();

            return new DrabeTec.Droid.Player.Duvel.AiringPlayerService<IBasePlayerInterface>(
                player,
                playAiringExecution,
                playAiringCommand,
                airingConverter,
                reportingService,
                pauseCommand,
                pauseExecution,
                stopPlayingCommand,
                stopPlayingExecution,
                resumePlayingCommand,
                resumePlayingExecution,
                fastForwardPlayingPositionCommand,
                fastForwardPlayingPositionExecution,
                rewindPlayingPositionCommand,
                rewindPlayingPositionExecution,
                castService,
                networkInformationProvider,
                playerEventReporter);
        }

        /// <summary>
        /// Download player service; it has no play pair, takes the named PlayVODVariantCommand
        /// instead and also receives the VOD download request detail view model.
        /// </summary>
        private Player.Duvel.Interfaces.Services.IDownloadPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateDownloadPlayerService()
        {
            var iocService = this.IocService;

            var player = iocService.ResolveToInstance<IPlayer>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var pauseCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult>>();
            var pauseExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>();
            var stopPlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult>>();
            var stopPlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>();
            var resumePlayingCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult>>();
            var resumePlayingExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>();
            var fastForwardPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult>>();
            var fastForwardPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>();
            var rewindPlayingPositionCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult>>();
            var rewindPlayingPositionExecution = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var playerEventReporter = iocService.ResolveToInstance<Player.Duvel.Interfaces.IPlayerEventReporter>();
            var parentalControlManagingService = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequestDetailViewModel>();
            // Named lookup: only the contextual command registered as PlayVODVariantCommand is
            // used here.
            var playVodCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODVariantCommandOptions, IResult>>("PlayVODVariantCommand");

            return new Player.Duvel.VodDownloadPlayerService<IBasePlayerInterface>(
                player,
                reportingService,
                playVodCommand,
                pauseCommand,
                pauseExecution,
                stopPlayingCommand,
                stopPlayingExecution,
                resumePlayingCommand,
                resumePlayingExecution,
                fastForwardPlayingPositionCommand,
                fastForwardPlayingPositionExecution,
                rewindPlayingPositionCommand,
                rewindPlayingPositionExecution,
                castService,
                networkInformationProvider,
                playerEventReporter,
                parentalControlManagingService);
        }

        /// <summary>
        /// Backs the Register call for the dictionary-based ILogService with a
        /// FirebaseExceptionReportingService from the Services.Reporting namespace.
        /// </summary>
        private Bellelin.Core.Diagnostics.ILogService<Dictionary<string, Dictionary<string, string>>> CreateFirebaseLogger()
        {
            return new Services.Reporting.FirebaseExceptionReportingService();
        }

        /// <summary>
        /// Debug log service that becomes the container's ILogService&lt;string&gt; singleton.
        /// </summary>
        private Bellelin.Core.Diagnostics.TaskBased.ILogService<string> CreateTaskBasedDebugLogService()
        {
            return new Services.TaskBasedDebugLogService();
        }

        /// <summary>
        /// Navigation service combining airing lookup, channel service, VOD browsing, segments, a
        /// string-to-VOD-id converter, exception reporting and a contextual event command.
        /// </summary>
        private INavigationService CreateNavigationService()
        {
            var iocService = this.IocService;

            var getAiringsCommand = iocService.ResolveToInstance<
                Bellelin.Core.CommandPattern.IExecutionCapable<GetAiringsParameters>>();

            var channelService = iocService.ResolveToInstance<
                Bellelin.TV.DomainModelServices.IChannelService>();

            var vodBrowseService = iocService.ResolveToInstance<
                Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService>();

            // Task-based provider of the VOD segments.
            var segments = iocService.ResolveToInstance<
                Bellelin.Core.Providers.TaskBased.IValueProvider<
                    IEnumerable<Bellelin.TV.VODCatalog.API.Segment>>>();

            var vodIdConverter = iocService.ResolveToInstance<
                Bellelin.Core.Conversion.IConverter<
                    string,
                    Bellelin.TV.VODCatalog.API.IVODId>>();

            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            // Contextual command that takes GetAiringsParameters and returns an IObservable of
            // domain results holding a collection of airings; the first dependency uses the same
            // parameter type through IExecutionCapable.
            var getEventService = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IContextualCommand<GetAiringsParameters,
                IObservable<Bellelin.TV.DomainModel.IDomainModelResult<ICollection<Bellelin.TV.DomainModel.IAiring>>>>>();

            return new NavigationService(
                getAiringsCommand,
                channelService,
                vodBrowseService,
                segments,
                vodIdConverter,
                exceptionReportingService,
                getEventService);
        }

        /// <summary>
        /// Notification channel service built on the registered Context.
        /// </summary>
        private INotificationChannelService CreateNotificationChannelService()
        {
            var iocService = this.IocService;

            var context = iocService.ResolveToInstance<Android.Content.Context>();

            return new NotificationChannelService(context);
        }

        private ISplashService CreateSplashService()
        {
            return new SplashService();
        }

        private IUINavigationService CreateUINavigationService()
        {
            return new UINavigationService();
        }

        /// <summary>
        /// Factory behind the IExceptionReportingService singleton; most Create* methods in this
        /// class resolve it.
        /// </summary>
        private IExceptionReportingService CreateExceptionReportingService()
        {
            return new FirebaseExceptionReportingService();
        }

        /// <summary>
        /// Download location provider registered as a singleton in RegisterPreCommonCodeComponents.
        /// </summary>
        private Bellelin.Core.Providers.TaskBased.IValueProvider<System.IO.DirectoryInfo> CreateDownloadLocationDirectoryInfoProvider()
        {
            return new DownloadLocationDirectoryInfoProvider();
        }

        private Bellelin.Core.Providers.TaskBased.IValueProvider<System.Collections.Generic.IReadOnlyList<Bellelin.TV.Media.VideoStreamingConfiguration>> CreateVideoStreamingConfigurationsValueProvider()
        {
            return new VideoStreamingConfigurationsValueProvider();
        }

        /// <summary>
        /// Shared by the provider and storage registrations for audio descriptions; when the static
        /// Instance is already set it is returned and CreateInstance is not called.
        /// </summary>
        private LastAudioDescriptionValueStorageProvider CreateLastAudioDescriptionValueStorageProvider()
        {
            // Reading Value here may be the first use, which creates the SettingsStorageProvider.
            var settingsStorageProvider = this._SettingsStorageProvider.Value;

            // Null-coalescing: CreateInstance runs only when Instance is null.
            return LastAudioDescriptionValueStorageProvider.Instance ??
                   LastAudioDescriptionValueStorageProvider.CreateInstance(settingsStorageProvider);
        }

        /// <summary>
        /// Same pattern as the audio factory, for closed captions, backed by the same
        /// SettingsStorageProvider.
        /// </summary>
        private LastClosedCaptionValueStorageProvider CreateLastClosedCaptionValueStorageProvider()
        {
            var settingsStorageProvider = this._SettingsStorageProvider.Value;

            return LastClosedCaptionValueStorageProvider.Instance ??
                   LastClosedCaptionValueStorageProvider.CreateInstance(settingsStorageProvider);
        }

        /// <summary>
        /// UI player wrapper built from the DRM id provider, a playable-item-to-URI converter, a
        /// playable-item-to-session converter and the current HDCP fallback flag.
        /// </summary>
        private IUIPlayer<IBasePlayerInterface> CreateUIPlayerWrapper(IIoCService iocService)
        {
            var contentConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, System.Uri>>();
            var streamingSessionConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<IPlayableItem, Bellelin.TV.DomainModel.IStreamingSession>>();
            var drmIdValueProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string>>(DrmIdProviderKey);

            // Read once when this factory runs and passed as a bool, so later preference changes
            // do not reach the wrapper this factory already built; it reads through the global
            // application context, not _Context.
            var shouldUseHdcpFallbackStream = PreferencesHelper.ShouldUseHDCPFallbackStream(Android.App.Application.Context);

            return new DrabeTec.Droid.Player.UIPlayerWrapper(drmIdValueProvider, contentConverter,
                streamingSessionConverter, shouldUseHdcpFallbackStream);
        }

        private IPermissionUtilsWrapper CreatePermissionUtilsWrapper()
        {
            return new PermissionUtilsWrapper();
        }

        /// <summary>
        /// Location manager wrapper built on the registered Context.
        /// </summary>
        private ILocationManagerWrapper CreateLocationManagerWrapper()
        {
            var iocService = this.IocService;

            var context = iocService.ResolveToInstance<Context>();

            return new LocationManagerWrapper(context);
        }

        private IBuildWrapper CreateBuildWrapper()
        {
            return new BuildWrapper();
        }

        /// <summary>
        /// Connectivity wrapper built on the registered Context; it backs the
        /// IObservableNetworkConnectivity singleton.
        /// </summary>
        private IObservableNetworkConnectivity CreateConnectivityManagerWrapper()
        {
            var iocService = this.IocService;
            var context = iocService.ResolveToInstance<Context>();

            return new ObservableNetworkConnectivity(context);
        }

        /// <summary>
        /// Telephony wrapper built on the registered Context.
        /// </summary>
        private ITelephonyManagerWrapper CreateTelephonyManagerWrapper()
        {
            var iocService = this.IocService;
            var context = iocService.ResolveToInstance<Context>();

            return new TelephonyManagerWrapper(context);
        }

        private IAiringsCache CreateAiringsCache()
        {
            return new AiringsCache();
        }

        /// <summary>
        /// Interactive channel view model: it resolves its player service, domain services, the
        /// four recording use cases, the recording commands, cast services, the generic Duvel cast
        /// player service, time and the named interval clock.
        /// </summary>
        private Player.Duvel.ViewModels.Player.InteractiveChannel.IInteractiveChannelPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateInteractiveChannelPlayerViewModel()
        {
            var iocService = this.IocService;
            // Resolves the interactive channel player service registered in
            // RegisterPostCommonCodeComponents.
            var interactiveChannelPlayerService = iocService.ResolveToInstance<Player.Duvel.Interfaces.Services.IInteractiveChannelPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var channelService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>();
            var airingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var recordingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            var isRecordingEpisodeOfSeriesUseCase = iocService.ResolveToInstance<IsRecordingEpisodeOfSeriesWithAiringUseCase>();
            var unscheduleRecordingWithRecordingUseCase = iocService.ResolveToInstance<UnscheduleRecordingWithRecordingUseCase>();
            var unscheduleSeriesUseCase = iocService.ResolveToInstance<UnscheduleSeriesUseCase>();
            var recordSeriesUseCase = iocService.ResolveToInstance<RecordSeriesUseCase>();
            // Looks up the recordings for an airing; the two commands after it unschedule a
            // recording and schedule an airing for recording.
            var getRecordingsForAiringCommand = iocService.ResolveToInstance<Bellelin.TV.Application.Commands.IGetRecordingsForAiringCommand>();
            var unscheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>();
            var scheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            // The generic Duvel cast player service, not the legacy one; the other player view
            // models resolve the same interface.
            var castPlayerService = iocService.ResolveToInstance<DrabeTec.Droid.Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();
            var intervalClock = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.Implementation.IntervalClock>("SixtySecondIntervalClock");

            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveChannel.InteractiveChannelPlayerViewModel<IBasePlayerInterface>(
                interactiveChannelPlayerService, channelService, airingService, recordingService,
                parentalControlService, isRecordingEpisodeOfSeriesUseCase, unscheduleRecordingWithRecordingUseCase,
                unscheduleSeriesUseCase, recordSeriesUseCase, getRecordingsForAiringCommand,
                unscheduleRecordingCommand, scheduleRecordingCommand, reportingService,
                castService, networkInformationProvider, castPlayerService, timeService, intervalClock);
        }

        /// <summary>
        /// Interactive airing view model; it has the same recording and cast dependencies as the
        /// channel view model but no channel service, time service or interval clock.
        /// </summary>
        private Player.Duvel.ViewModels.Player.InteractiveAiring.IInteractiveAiringPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateInteractiveAiringPlayerViewModel()
        {
            var iocService = this.IocService;

            var interactiveAiringPlayerService = iocService.ResolveToInstance<Player.Duvel.Interfaces.Services.IInteractiveAiringPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var airingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var recordingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var isRecordingEpisodeOfSeriesUseCase = iocService.ResolveToInstance<IsRecordingEpisodeOfSeriesWithAiringUseCase>();
            var unscheduleRecordingWithRecordingUseCase = iocService.ResolveToInstance<UnscheduleRecordingWithRecordingUseCase>();
            var unscheduleSeriesUseCase = iocService.ResolveToInstance<UnscheduleSeriesUseCase>();
            var recordSeriesUseCase = iocService.ResolveToInstance<RecordSeriesUseCase>();
            var getRecordingsForAiringCommand = iocService.ResolveToInstance<Bellelin.TV.Application.Commands.IGetRecordingsForAiringCommand>();
            var unscheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>();
            var scheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var castPlayerService = iocService.ResolveToInstance<DrabeTec.Droid.Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();

            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveAiring.InteractiveAiringPlayerViewModel<IBasePlayerInterface>(
                interactiveAiringPlayerService, airingService, recordingService, parentalControlService,
                castService, isRecordingEpisodeOfSeriesUseCase, unscheduleRecordingWithRecordingUseCase,
                unscheduleSeriesUseCase, recordSeriesUseCase, getRecordingsForAiringCommand,
                unscheduleRecordingCommand, scheduleRecordingCommand, reportingService,
                networkInformationProvider, castPlayerService);
        }

        /// <summary>
        /// Cast view model built from the generic cast player service, reporting, cast service, the
        /// playable-item-to-domain-model converter and network information.
        /// </summary>
        private Player.Duvel.ViewModels.Player.Cast.ICastPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateNewCastPlayerViewModel()
        {
            var iocService = this.IocService;

            var castPlayerService = iocService.ResolveToInstance<DrabeTec.Droid.Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var reportingService = iocService.ResolveToInstance<DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var contentConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.Player.API.IPlayableItem, Bellelin.TV.DomainModel.IBaseDomainModel>>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();

            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast.CastPlayerViewModel<IBasePlayerInterface>(
                castPlayerService, reportingService, castService, contentConverter, networkInformationProvider);
        }

        /// <summary>
        /// Channel view model; its dependency set matches the interactive channel view model but it
        /// wraps the channel player service.
        /// </summary>
        private Player.Duvel.ViewModels.Player.Channel.IChannelPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateChannelPlayerViewModel()
        {
            var iocService = this.IocService;

            var channelPlayerService = iocService.ResolveToInstance<Player.Duvel.Interfaces.Services.IChannelPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var channelService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>();
            var airingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var recordingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            var isRecordingEpisodeOfSeriesUseCase = iocService.ResolveToInstance<IsRecordingEpisodeOfSeriesWithAiringUseCase>();
            var unscheduleRecordingWithRecordingUseCase = iocService.ResolveToInstance<UnscheduleRecordingWithRecordingUseCase>();
            var unscheduleSeriesUseCase = iocService.ResolveToInstance<UnscheduleSeriesUseCase>();
            var recordSeriesUseCase = iocService.ResolveToInstance<RecordSeriesUseCase>();
            var getRecordingsForAiringCommand = iocService.ResolveToInstance<Bellelin.TV.Application.Commands.IGetRecordingsForAiringCommand>();
            var unscheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>();
            var scheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var castPlayerService = iocService.ResolveToInstance<DrabeTec.Droid.Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();
            var intervalClock = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.Implementation.IntervalClock>("SixtySecondIntervalClock");

            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel.ChannelPlayerViewModel<IBasePlayerInterface>(
                channelPlayerService, channelService, airingService, recordingService,
                parentalControlService, isRecordingEpisodeOfSeriesUseCase, unscheduleRecordingWithRecordingUseCase,
                unscheduleSeriesUseCase, recordSeriesUseCase, getRecordingsForAiringCommand,
                unscheduleRecordingCommand, scheduleRecordingCommand, reportingService,
                castService, networkInformationProvider, castPlayerService, timeService, intervalClock);
        }

        /// <summary>
        /// VOD view model; it needs VOD catalog browsing, the detail and download request view
        /// models, a VodIdentifier serializer and the string-to-VOD-id converter.
        /// </summary>
        private Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateVodPlayerViewModel()
        {
            var iocService = this.IocService;

            var vodPlayerService = iocService.ResolveToInstance<Player.Duvel.Interfaces.Services.IVodPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var vodCatalogBrowseService = iocService.ResolveToInstance<Bellelin.API.VODCatalog.IVODCatalogBrowseService>();
            var detailViewModel = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVODDetailViewModel>();
            var vodDownloadRequestDetailViewModel = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequestDetailViewModel>();
            var vodIdSerializer = iocService.ResolveToInstance<Bellelin.Core.Serialization.ISerializer<Bellelin.TV.Model.VodIdentifier, String>>();
            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var vodConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<string, Bellelin.TV.VODCatalog.API.IVODId>>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();

            // Argument order differs from resolution order: the download request view model comes
            // before the detail view model in the constructor.
            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.VodPlayerViewModel<IBasePlayerInterface>(
                vodPlayerService, vodCatalogBrowseService, vodDownloadRequestDetailViewModel, detailViewModel, vodIdSerializer, parentalControlService, reportingService,
                castService, networkInformationProvider);
        }

        /// <summary>
        /// Recording view model; it wraps the recording player service with recording, parental
        /// control, use cases, commands and cast dependencies.
        /// </summary>
        private Player.Duvel.ViewModels.Player.Recording.IRecordingPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateRecordingPlayerViewModel()
        {
            var iocService = this.IocService;

            var recordingPlayerService = iocService.ResolveToInstance<Player.Duvel.Interfaces.Services.IRecordingPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var recordingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            var isRecordingEpisodeOfSeriesUseCase = iocService.ResolveToInstance<IsRecordingEpisodeOfSeriesWithAiringUseCase>();
            var unscheduleRecordingWithRecordingUseCase = iocService.ResolveToInstance<UnscheduleRecordingWithRecordingUseCase>();
            var unscheduleSeriesUseCase = iocService.ResolveToInstance<UnscheduleSeriesUseCase>();
            var recordSeriesUseCase = iocService.ResolveToInstance<RecordSeriesUseCase>();
            var getRecordingsForAiringCommand = iocService.ResolveToInstance<Bellelin.TV.Application.Commands.IGetRecordingsForAiringCommand>();
            var unscheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>();
            var scheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var castPlayerService = iocService.ResolveToInstance<DrabeTec.Droid.Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();

            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.Recording.RecordingPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>(
                recordingPlayerService, recordingService, parentalControlService, isRecordingEpisodeOfSeriesUseCase,
                unscheduleRecordingWithRecordingUseCase, unscheduleSeriesUseCase, recordSeriesUseCase,
                getRecordingsForAiringCommand, unscheduleRecordingCommand, scheduleRecordingCommand,
                reportingService, castService, networkInformationProvider, castPlayerService);
        }

        /// <summary>
        /// Airing view model; same recording and cast dependencies as the recording view model,
        /// plus the task-based airing service.
        /// </summary>
        private Player.Duvel.ViewModels.Player.Airing.IAiringPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateAiringPlayerViewModel()
        {
            var iocService = this.IocService;

            var airingPlayerService = iocService.ResolveToInstance<Player.Duvel.Interfaces.Services.IAiringPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var airingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var recordingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IRecordingService>();
            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var isRecordingEpisodeOfSeriesUseCase = iocService.ResolveToInstance<IsRecordingEpisodeOfSeriesWithAiringUseCase>();
            var unscheduleRecordingWithRecordingUseCase = iocService.ResolveToInstance<UnscheduleRecordingWithRecordingUseCase>();
            var unscheduleSeriesUseCase = iocService.ResolveToInstance<UnscheduleSeriesUseCase>();
            var recordSeriesUseCase = iocService.ResolveToInstance<RecordSeriesUseCase>();
            var getRecordingsForAiringCommand = iocService.ResolveToInstance<Bellelin.TV.Application.Commands.IGetRecordingsForAiringCommand>();
            var unscheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>();
            var scheduleRecordingCommand = iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>>>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();
            var castPlayerService = iocService.ResolveToInstance<DrabeTec.Droid.Player.Duvel.Interfaces.Services.ICastPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();

            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing.AiringPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>(
                airingPlayerService, airingService, recordingService, parentalControlService, castService, isRecordingEpisodeOfSeriesUseCase,
                unscheduleRecordingWithRecordingUseCase, unscheduleSeriesUseCase, recordSeriesUseCase,
                getRecordingsForAiringCommand, unscheduleRecordingCommand, scheduleRecordingCommand,
                reportingService, networkInformationProvider, castPlayerService);
        }

        /// <summary>
        /// Download view model; it takes the download player service, the VOD id serializer, both
        /// VOD view models and the parental control managing service.
        /// </summary>
        private Player.Duvel.ViewModels.Player.Dtg.IDownloadPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> CreateDownloadPlayerViewModel()
        {
            var iocService = this.IocService;
            var downloadPlayerService = iocService.ResolveToInstance<Player.Duvel.Interfaces.Services.IDownloadPlayerService<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var vodIdSerializer = iocService.ResolveToInstance<Bellelin.Core.Serialization.ISerializer<Bellelin.TV.Model.VodIdentifier, string>>();
            var vodDownloadRequestDetailViewModel = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.VOD.IVodDownloadRequestDetailViewModel>();
            var detailViewModel = iocService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVODDetailViewModel>();
            var parentalControlService = iocService.ResolveToInstance<DrabeTec.Host.Common.Services.ParentalControl.Interfaces.IParentalControlManagingService>();
            var reportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var networkInformationProvider = iocService.ResolveToInstance<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>();

            return new DrabeTec.Droid.Player.Duvel.ViewModels.Player.Dtg.VodDownloadPlayerViewModel<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>(
                downloadPlayerService, vodIdSerializer, vodDownloadRequestDetailViewModel, detailViewModel, parentalControlService, reportingService,
                castService, networkInformationProvider);
        }

        /// <summary>
        /// Bridge between the legacy cast player service and the cast state provider, both
        /// singletons.
        /// </summary>
        private global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridge CreateCastPlayerBridge()
        {
            var iocService = this.IocService;

            var castPlayerService = iocService.ResolveToInstance<DrabeTec.Droid.Player.Cast.ICastPlayerService>();
            var castStateProvider = iocService.ResolveToInstance<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider>();

            return new DrabeTec.Droid.Player.Cast.CastPlayerBridge(castPlayerService, castStateProvider);
        }

        /// <summary>
        /// Parental control manager combining the parental control service, the program visibility
        /// converter and the parental control status provider.
        /// </summary>
        private IParentalControlManager CreateParentalControlManager()
        {
            var iocService = this.IocService;

            var parentalControlService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();
            // Resolves through the registration whose factory as-casts the shared program
            // visibility converter.
            var programVisibilityConverter = iocService.ResolveToInstance<IProgramVisibilityToUiProgramVisibilityConverter>();
            var parentalControlStatusProvider = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider
                    <Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus>>();
            return new ParentalControlManager(
                parentalControlService,
                programVisibilityConverter,
                parentalControlStatusProvider);
        }

        /// <summary>
        /// Account information provider built from the read-only account provider, the subscription
        /// service and exception reporting.
        /// </summary>
        private DrabeTec.Host.Common.Providers.Interfaces.IAccountInformationProvider CreateAccountInformationProvider()
        {
            var iocService = this.IocService;

            var readOnlyAccountProvider = iocService.ResolveToInstance<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>();
            var subscriptionService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.ISubscriptionService>();
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();

            return new AccountInformationProvider(
                readOnlyAccountProvider,
                subscriptionService,
                exceptionReportingService);
        }

        /// <summary>
        /// Returns the shared LineNumberProvider; _LazyLineNumberProvider must have been created by
        /// RegisterPreCommonCodeComponents before this runs.
        /// </summary>
        private Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Application.GetLineNumbersResponse, Bellelin.TV.Application.LineNumber>
            GetConcreteInstanceOfLineNumberProvider()
        {
            return this._LazyLineNumberProvider.Value;
        }

        /// <summary>
        /// Same object as GetConcreteInstanceOfLineNumberProvider, exposed as LineNumber storage.
        /// </summary>
        private Bellelin.Core.Storage.IValueStorage<Bellelin.TV.Application.LineNumber>
            GetConcreteInstanceOfLineNumberValueStorageProvider()
        {
            return this._LazyLineNumberProvider.Value;
        }

        /// <summary>
        /// Use case wrapping the command that unschedules a recording.
        /// </summary>
        private UnscheduleRecordingWithRecordingUseCase CreateUnscheduleRecordingWithRecordingUseCase()
        {
            var iocService = this.IocService;

            return new UnscheduleRecordingWithRecordingUseCase(
                iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IRecording, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>()
            );
        }

        /// <summary>
        /// Use case wrapping the command that cancels a series from an airing.
        /// </summary>
        private UnscheduleSeriesUseCase CreateUnscheduleSeriesUseCase()
        {
            var iocService = this.IocService;

            return new UnscheduleSeriesUseCase(
                iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IAiring, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.CancelSeriesForUser.ResponseModel>>>()
                );
        }

        /// <summary>
        /// Use case wrapping the command that retrieves series details for an airing.
        /// </summary>
        private IsRecordingEpisodeOfSeriesWithAiringUseCase CreateIsRecordingEpisodeOfSeriesWithAiringUseCase()
        {
            var iocService = this.IocService;

            return new IsRecordingEpisodeOfSeriesWithAiringUseCase(
                iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.DomainModel.IAiring,  System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.RetrieveSeriesDetailForUser.ResponseModel>>>()
                );
        }

        /// <summary>
        /// Use case wrapping the command that schedules a series recording from an input model.
        /// </summary>
        private RecordSeriesUseCase CreateRecordSeriesUseCase()
        {
            var iocService = this.IocService;

            return new RecordSeriesUseCase(
                iocService.ResolveToInstance<Bellelin.Core.Commands.ICommand<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel,  System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>>()
                );
        }

        /// <summary>
        /// Backs both cast state holder registrations with the static Instance, so they share one
        /// holder.
        /// </summary>
        private global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.CastPlayerStateHolder GetCastPlayerStateHolder()
        {
            return global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.CastPlayerStateHolder.Instance;
        }

        /// <summary>
        /// Backs the ICastStateProvider singleton with the static CastStateProviderImpl.Instance.
        /// </summary>
        private CastStateProviderImpl GetCastStateProviderImpl()
        {
            return CastStateProviderImpl.Instance;
        }
    }
}
