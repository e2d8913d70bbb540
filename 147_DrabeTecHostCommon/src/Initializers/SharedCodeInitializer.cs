/*
 * Wires shared client code into an inversion-of-control container. The constructor takes the
 * container, and Initialize registers factory delegates for the VOD view models, identifier
 * converters, and the parental-control, access-point, swimlane and interactive-event services,
 * then calls InitializeViewModels to register the remaining screen view models and recording
 * commands. Each factory that needs dependencies pulls them from the same container through
 * ResolveToInstance when it runs, so the registrations form one graph. Several interfaces are
 * registered more than once under different resolution names, and consumers pick the
 * implementation by name. A sixty-second IntervalClock is registered under a named key and
 * resolved by several view models, while the explore and dynamic content page view models build
 * their own.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Selberio.Core;

using Bellelin.API.VODCatalog;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.Time;
using Bellelin.Player.API;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.BEPContentManagement;
using Bellelin.TV.BTAIntegration;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.AccountSelection;
using Bellelin.TV.DrabeTec.ViewModels.API.Consent;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContinueWatching;
using Bellelin.TV.DrabeTec.ViewModels.API.Detail;
using Bellelin.TV.DrabeTec.ViewModels.API.Epg;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Feedback;
using Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection;
using Bellelin.TV.DrabeTec.ViewModels.API.LiveTV;
using Bellelin.TV.DrabeTec.ViewModels.API.MyVideos;
using Bellelin.TV.DrabeTec.ViewModels.API.ParentalControl;
using Bellelin.TV.DrabeTec.ViewModels.API.Player;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.DownloadToGo;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.AccountSelection;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Consent;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.ContinueWatching;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Detail;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Epg;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Explore;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Feedback;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.LiveTV;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.MyVideos;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Player;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.TV.Services.ChannelService;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.VodService.Api.Capabilities;

using DrabeTec.Host.Common.Converters;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Services.AccessPoints;
using DrabeTec.Host.Common.Services.CategoryFilters;
using DrabeTec.Host.Common.Services.CategoryFilters.Interfaces;
using DrabeTec.Host.Common.Services.InteractiveEvents;
using DrabeTec.Host.Common.Services.ParentalControl;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Services.Swimlanes;
using DrabeTec.Host.Common.Services.Swimlanes.Interfaces;
using DrabeTec.Host.Common.ViewModels.SwimLanes;
using DrabeTec.Host.Common.ViewModels.Vod;

using BTI = Bellelin.BTA.Model;
using DeviceManagement = Bellelin.DeviceManagement;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using IAccessPoint = Bellelin.TV.Client.Models.IAccessPoint;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;
using IUser = Bellelin.TV.DomainModel.IUser;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;
using IAccount = Bellelin.TV.DomainModel.IAccount;
using Language = Selberio.Core.Language;
using UnscheduleRecordingCommand = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.UnscheduleRecordingCommand;
using DeleteRecordingCommand = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.DeleteRecordingCommand;
using DeleteRecordingsCommand = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.DeleteRecordingsCommand;

namespace DrabeTec.Host.Common.Initializers
{
    /// <summary>
    /// Apart from the container it keeps no state. Each Create and GetConcreteInstanceOf method
    /// reads _IocService when it is invoked, so it sees whatever the container holds at that
    /// moment, not at the time Initialize ran.
    /// </summary>
    public class SharedCodeInitializer
    {
        /// <summary>
        /// This one container receives every registration made here and supplies every dependency
        /// the factories resolve. It is set once in the constructor and is not null after that.
        /// </summary>
        private readonly IIoCService _IocService;
        /// <summary>
        /// Resolution name under which InitializeViewModels registers the sixty-second
        /// IntervalClock, and which the LiveTV, hub, EPG, detail, download, continue-watching and
        /// My Videos factories use to look it up. Because registration and lookups share this one
        /// constant, renaming it keeps them in step.
        /// </summary>
        private const string SixtySecondIntervalClock = "SixtySecondIntervalClock";

        public SharedCodeInitializer(IIoCService iocService)
        {
            // A null container is rejected here, at construction. Otherwise the failure would
            // surface later as a NullReferenceException inside whichever factory delegate first
            // calls ResolveToInstance.
            _IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Must run before anything resolves these interfaces from the container. Calling it twice
        /// repeats every registration, and the result then depends on how the container treats
        /// repeated registrations.
        /// </summary>
        public void Initialize()
        {
            var iocService = _IocService; // This is to reduce line count

            // Each VOD factory resolves the browse, segment and reporting services it needs. The
            // movies, episodes and episode detail models also need the string-to-IVODVariantId
            // converter registered two lines below. That order is harmless because the factories
            // resolve when invoked, not when registered.
            iocService.Register<IVodCategoriesViewModel>(CreateVodCategoriesViewModel);
            iocService.Register<IVodMoviesViewModel>(CreateVodMoviesViewModel);
            iocService.Register<IVodEpisodesViewModel>(CreateVodEpisodesViewModel);
            iocService.Register<IVodEpisodeDetailViewModel>(CreateVodEpisodeDetailViewModel);

            // No type argument is given, so the registered type follows the factory's return type:
            // IConverter<string, IVODId> here and IConverter<string, IVODVariantId> on the next
            // line, which the VOD factories resolve.
            iocService.Register(CreateIVODIdStringToIVODIdConverter);
            iocService.Register(CreateIVODIdStringToIVODVariantIdConverter);

            // Registered with RegisterSingleton rather than Register. Consumers of
            // IParentalControlManagingService are the movies, episodes and episode detail view
            // models and the swimlane updating service.
            iocService.RegisterSingleton(CreateParentalControlService);
            // IAccessPointsService resolves to the logging wrapper built in
            // CreateDecoratedAccessPointsService. The bare AccessPointsService is not registered
            // under any interface here.
            iocService.Register(CreateDecoratedAccessPointsService);
            // The swimlane updating service resolves IInteractiveEventService, which is registered
            // further down. This is harmless as long as nothing resolves ISwimlaneUpdatingService
            // before Initialize reaches that line, since the factory resolves its dependencies
            // only when it runs.
            iocService.Register(CreateSwimlaneUpdatingService);
            iocService.Register(CreateCategoryFilterLoadingService);

            // Depends on the three registrations just above: the access points, swimlane updating
            // and category filter loading services.
            iocService.Register(CreateAccessPointSwimlanesViewModel);

            // A lambda is needed because CreateInteractiveEventService takes the container as a
            // parameter. It captures the local copy, which is the same instance as _IocService.
            iocService.RegisterSingleton(() => CreateInteractiveEventService(iocService));

            // Screen view models and recording commands are registered in InitializeViewModels,
            // which ends with the two overridable consent hooks.
            InitializeViewModels();
        }

        /// <summary>
        /// Builds the access-point swimlane view model from the three services registered in
        /// Initialize. The access points service it receives is the logging-decorated one.
        /// </summary>
        private IAccessPointSwimlanesViewModel CreateAccessPointSwimlanesViewModel()
        {
            var iocService = _IocService;
            var accessPointsService = iocService.ResolveToInstance<IAccessPointsService>();
            var categoryFilterLoadingService = iocService.ResolveToInstance<ICategoryFilterLoadingService>();
            var swimlaneUpdatingService = iocService.ResolveToInstance<ISwimlaneUpdatingService>();

            var viewModel = new AccessPointSwimlanesViewModel(
                accessPointsService,
                categoryFilterLoadingService,
                swimlaneUpdatingService);

            return viewModel;
        }

        /// <summary>
        /// Decorator wiring: the inner AccessPointsService is constructed here from the resolved
        /// ISwimLaneService instead of being resolved itself, so callers going through this
        /// container reach it only via the wrapper returned below.
        /// </summary>
        private IAccessPointsService CreateDecoratedAccessPointsService()
        {
            var iocService = _IocService;

            var actualService = new AccessPointsService(iocService.ResolveToInstance<ISwimLaneService>());
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();

            // The wrapper receives both the inner service and the exception-reporting service, and
            // it is the object handed to every consumer of this registration.
            return new LoggingAccessPointsService(actualService, exceptionReportingService);
        }

        /// <summary>
        /// Same decorator shape as the access points service. ParentalControlManagingService wraps
        /// the resolved IParentalControlService, and LoggingParentalControlManagingService wraps
        /// that together with exception reporting. Many view models below resolve the plain
        /// IParentalControlService, not this managing service.
        /// </summary>
        private IParentalControlManagingService CreateParentalControlService()
        {
            var iocService = _IocService;

            var actualService = new ParentalControlManagingService(iocService.ResolveToInstance<IParentalControlService>());
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();

            return new LoggingParentalControlManagingService(actualService, exceptionReportingService);
        }

        private ICategoryFilterLoadingService CreateCategoryFilterLoadingService()
        {
            // The converter is looked up by its full closed generic type, mapping an IAccessPoint
            // to a task of IIdentifiable<string>. It has to be registered elsewhere under exactly
            // that type for this lookup to find it.
            return new CategoryFilterLoadingService(
                _IocService.ResolveToInstance<IConverter<IAccessPoint, System.Threading.Tasks.Task<Bellelin.Core.Identification.IIdentifiable<string>>>>());
        }

        /// <summary>
        /// Assembles the time-context updating swimlane service from nine resolved dependencies.
        /// The constructor takes the subscription manager, time and airing services first, so its
        /// argument order differs from the resolve order below.
        /// </summary>
        private ISwimlaneUpdatingService CreateSwimlaneUpdatingService()
        {
            var iocService = _IocService;

            // Two converters feed the swimlane service: an ISwimLane becomes a task of
            // IHostSwimlane, and an IDataEnrichedSwimlaneItem becomes an IHostSwimlaneItem.
            var swimlaneConverter = iocService.ResolveToInstance<IConverter<ISwimLane, System.Threading.Tasks.Task<IHostSwimlane>>>();
            var swimlaneItemConverter = iocService.ResolveToInstance<IConverter<IDataEnrichedSwimlaneItem, IHostSwimlaneItem>>();
            var swimLaneService = iocService.ResolveToInstance<ISwimLaneService>();
            var interactiveEventService = iocService.ResolveToInstance<IInteractiveEventService>();
            // This is the decorated managing service registered in Initialize, the same
            // registration the VOD view models resolve.
            var parentalControlManagingService = iocService.ResolveToInstance<IParentalControlManagingService>();
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var subscriptionManager = iocService.ResolveToInstance<ISubscriptionManager>();
            var timeService = iocService.ResolveToInstance<ITimeService>();
            var airingService = iocService.ResolveToInstance<IAiringService>();

            return new TimeContextUpdatingSwimlaneService(
                subscriptionManager,
                timeService,
                airingService,
                swimlaneConverter,
                swimlaneItemConverter,
                swimLaneService,
                interactiveEventService,
                parentalControlManagingService,
                exceptionReportingService);
        }

        /// <summary>
        /// Reads the container from its parameter instead of _IocService, which is why its
        /// registration wraps it in a lambda. It combines the event-fetching service with exception
        /// reporting in an InteractiveEventService.
        /// </summary>
        private IInteractiveEventService CreateInteractiveEventService(IIoCService iocService)
        {
            var eventService = iocService.ResolveToInstance<IGetEventService>();
            var exceptiontReportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            return new InteractiveEventService(eventService, exceptiontReportingService);
        }

        /// <summary>
        /// Categories need only the browse, segment and exception-reporting services. Unlike the
        /// movie and episode models, it gets no variant-id converter, catalog browse service or
        /// parental-control managing service.
        /// </summary>
        private IVodCategoriesViewModel CreateVodCategoriesViewModel()
        {
            var iocService = _IocService;

            var browseService = iocService.ResolveToInstance<IBrowseService>();
            // Same provider type that the shop language settings view model pairs with a
            // task-based segment storage.
            var segmentProvider = iocService.ResolveToInstance<IValueProvider<IEnumerable<Segment>>>();
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();

            return new VodCategoriesViewModel(
                browseService,
                segmentProvider,
                exceptionReportingService);
        }

        /// <summary>
        /// Movies and episodes take identical dependency lists in the same order, so both factories
        /// need updating together when a constructor changes.
        /// </summary>
        private IVodMoviesViewModel CreateVodMoviesViewModel()
        {
            var iocService = _IocService;

            var browseService = iocService.ResolveToInstance<IBrowseService>();
            var segmentProvider = iocService.ResolveToInstance<IValueProvider<IEnumerable<Segment>>>();
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var vodVariantIdStringToIvodVariantIdConverter = iocService.ResolveToInstance<IConverter<string, IVODVariantId>>();
            var vodCatalogBrowseService = iocService.ResolveToInstance<IVODCatalogBrowseService>();
            var parentControlService = iocService.ResolveToInstance<IParentalControlManagingService>();

            return new VodMoviesViewModel(
                browseService,
                segmentProvider,
                exceptionReportingService,
                vodVariantIdStringToIvodVariantIdConverter,
                vodCatalogBrowseService,
                parentControlService);
        }

        /// <summary>
        /// Same six dependencies as the movies factory, passed in the same order.
        /// </summary>
        private IVodEpisodesViewModel CreateVodEpisodesViewModel()
        {
            var iocService = _IocService;

            var browseService = iocService.ResolveToInstance<IBrowseService>();
            var segmentProvider = iocService.ResolveToInstance<IValueProvider<IEnumerable<Segment>>>();
            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var vodVariantIdStringToIvodVariantIdConverter = iocService.ResolveToInstance<IConverter<string, IVODVariantId>>();
            var vodCatalogBrowseService = iocService.ResolveToInstance<IVODCatalogBrowseService>();
            var parentControlService = iocService.ResolveToInstance<IParentalControlManagingService>();

            return new VodEpisodesViewModel(
                browseService,
                segmentProvider,
                exceptionReportingService,
                vodVariantIdStringToIvodVariantIdConverter,
                vodCatalogBrowseService,
                parentControlService);
        }


        /// <summary>
        /// Episode detail drops the browse service and segment provider. It keeps exception
        /// reporting, the variant-id converter, the catalog browse service and the parental-control
        /// managing service.
        /// </summary>
        private IVodEpisodeDetailViewModel CreateVodEpisodeDetailViewModel()
        {
            var iocService = _IocService;

            var exceptionReportingService = iocService.ResolveToInstance<IExceptionReportingService>();
            var vodVariantIdStringToIvodVariantIdConverter = iocService.ResolveToInstance<IConverter<string, IVODVariantId>>();
            var vodCatalogBrowseService = iocService.ResolveToInstance<IVODCatalogBrowseService>();
            var parentControlService = iocService.ResolveToInstance<IParentalControlManagingService>();

            return new VodEpisodeDetailViewModel(
                exceptionReportingService,
                vodVariantIdStringToIvodVariantIdConverter,
                vodCatalogBrowseService,
                parentControlService);
        }

        /// <summary>
        /// The converter has no dependencies, so each call of this factory simply constructs a new
        /// instance.
        /// </summary>
        private IConverter<string, IVODVariantId> CreateIVODIdStringToIVODVariantIdConverter()
        {
            return new IVODIdStringToIVODVariantIdConverter();
        }

        private IConverter<string, IVODId> CreateIVODIdStringToIVODIdConverter()
        {
            return new IVODIdStringToIVODIdConverter();
        }

        /// <summary>
        /// Registers the named sixty-second clock first, then the player converters, the six named
        /// recording commands and each screen view model, and finally the consent hooks. Many
        /// services resolved here, such as IRecordingService or ISeriesDetailService, are
        /// registered elsewhere, not by this class.
        /// </summary>
        private void InitializeViewModels()
        {
            var iocService = _IocService; // This is to reduce line count

            // The clock's start is whatever the time service reports at the moment the container
            // invokes this lambda, and its interval is sixty seconds.
            iocService.RegisterSingleton(() => GetSixtySecondIntervalClock(iocService), SixtySecondIntervalClock);

            // A station becomes a playable item by delegating to the channel-to-playable
            // converter, which must be registered elsewhere under IConverter<IChannel,
            // IPlayableItem>.
            iocService.Register<IConverter<IStation, IPlayableItem>>(() =>
            {
                return new Bellelin.TV.DrabeTec.ViewModels.Implementation.Player.StationPlayableItemConverter(
                    iocService.ResolveToInstance<IConverter<IChannel, IPlayableItem>>());
            });

            // Broadcast conversion wraps the airing-to-playable converter and also receives the
            // parental-control, recording and series-detail services.
            iocService.Register<IConverter<IBroadcast, IPlayableItem>>(() =>
            {
                return new Bellelin.TV.DrabeTec.ViewModels.Implementation.Player.BroadcastPlayableItemConverter(
                    iocService.ResolveToInstance<IConverter<IAiring, IPlayableItem>>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IRecordingService>(),
                    iocService.ResolveToInstance<ISeriesDetailService>());
            });

            // Recordings & Series Recordings

            iocService.Register<IContextualCommand<IRecording, IError>>(
                GetConcreteInstanceOfUnscheduleRecordingCommand,
                resolutionName: "UnscheduleRecordingCommand");

            // Same interface as the unschedule command registered just above, told apart only by
            // resolutionName. A consumer resolving IContextualCommand<IRecording, IError> chooses
            // by passing "DeleteRecordingCommand" or "UnscheduleRecordingCommand".
            iocService.Register<IContextualCommand<IRecording, IError>>(
                GetConcreteInstanceOfDeleteRecordingCommand,
                resolutionName: "DeleteRecordingCommand");

            // Series unschedule takes an IBroadcast rather than an IRecording. It shares its
            // interface with the two schedule commands below, so three registrations of
            // IContextualCommand<IBroadcast, IError> exist side by side under distinct names.
            iocService.Register<IContextualCommand<IBroadcast, IError>>(
                GetConcreteInstanceOfUnscheduleSeriesRecordingCommand,
                resolutionName: "UnscheduleSeriesRecordingCommand");

            // The resolution name reads DeleteSeriesRecordingCommand, but the factory builds a
            // DeleteRecordingsCommand over a collection of recordings. Consumers must use this
            // name, not the class name.
            iocService.Register<IContextualCommand<ICollection<IRecording>, IError>>(
                GetConcreteInstanceOfDeleteRecordingsCommand,
                resolutionName: "DeleteSeriesRecordingCommand");

            // Schedules a single broadcast through IRecordingService. The series variant below
            // uses ISeriesDetailService instead.
            iocService.Register<IContextualCommand<IBroadcast, IError>>(
                GetConcreteInstanceOfScheduleRecordingCommand,
                resolutionName: "ScheduleRecordingCommand");

            iocService.Register<IContextualCommand<IBroadcast, IError>>(
                GetConcreteInstanceOfScheduleSeriesRecordingCommand,
                resolutionName: "ScheduleSeriesRecordingCommand");

            // LiveTV View Models

            iocService.Register<ILiveTVViewModel>(() =>
            {
                // Two different IChannelService interfaces are resolved by full namespace, one
                // from Services.ChannelService and one from DomainModelServices. The constructor
                // takes both, plus the named sixty-second clock and the subscription service last.
                return new LiveTVViewModel(
                    iocService.ResolveToInstance<Bellelin.TV.Services.ChannelService.IChannelService>(),
                    iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>(),
                    iocService.ResolveToInstance<IValueProvider<IUser>>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<IRecordingService>(),
                    iocService.ResolveToInstance<ISeriesDetailService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                    iocService.ResolveToInstance<IAiringService>(),
                    iocService.ResolveToInstance<IntervalClock>(SixtySecondIntervalClock),
                    iocService.ResolveToInstance<ISubscriptionService>());
            });

            iocService.Register<IChannelListViewModel>(() =>
            {
                // Channel list takes the same two channel services and the same user, account and
                // parental-control inputs as live TV, but no recording, airing, clock or
                // subscription services.
                return new ChannelListViewModel(
                    iocService.ResolveToInstance<Bellelin.TV.Services.ChannelService.IChannelService>(),
                    iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>(),
                    iocService.ResolveToInstance<IValueProvider<IUser>>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>());
            });

            // Legacy Hub View Model

            iocService.Register<IHubViewModel>(() =>
            {
                // The hub resolves fourteen dependencies, including the named sixty-second clock
                // and three value providers for the account identifier, client identifier and OTT
                // user profile.
                return new HubViewModel(
                    iocService.ResolveToInstance<ISwimLaneService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                    iocService.ResolveToInstance<IRecordingService>(),
                    iocService.ResolveToInstance<ISeriesDetailService>(),
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IAiringService>(),
                    iocService.ResolveToInstance<IntervalClock>(SixtySecondIntervalClock),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<ISubscriptionService>(),
                    iocService.ResolveToInstance<IValueProvider<AccountIdentifier>>(),
                    iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>(),
                    iocService.ResolveToInstance<IValueProvider<Bellelin.TV.UserProfile.OTT.UserProfile>>());
            });

            // Account Settings View Model

            iocService.Register<IAccountSettingsViewModel>(() =>
            {
                // Account settings take two parameterless commands: one yields
                // GetAccountsResponseModel, which account selection below also resolves, and the
                // other yields the log-off use case response.
                return new AccountSettingsViewModel(
                    iocService.ResolveToInstance<ICommand<GetAccountsResponseModel>>(),
                    iocService.ResolveToInstance<ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel>>());
            });

            // Feedback View Model

            iocService.Register<IFeedbackViewModel>(() =>
            {
                // App ratings go through a contextual command typed by the SendAppRatingForUser
                // request and response models.
                return new FeedbackViewModel(
                    iocService.ResolveToInstance<IContextualCommand<Bellelin.TV.Application.UseCases.SendAppRatingForUser.RequestModel, Bellelin.TV.Application.UseCases.SendAppRatingForUser.ResponseModel>>());
            });

            // Parental Control Settings View Model
            iocService.Register<IParentalControlSettingsViewModel>(() =>
            {
                // PIN provider and storage are both keyed by PinType with string values. Settings
                // need both, the unlock view model needs only the storage, and payment settings
                // need only the provider.
                return new ParentalControlSettingsViewModel(
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueProvider<PinType, string>>(),
                    iocService.ResolveToInstance<IValueStorage<PinType, string>>());
            });

            // Payment Settings View Model

            iocService.Register<IPaymentSettingsViewModel>(() =>
            {
                return new PaymentSettingsViewModel(
                    iocService.ResolveToInstance<IPaymentSettingsManagementService>(),
                    iocService.ResolveToInstance<IValueProvider<PinType, string>>());
            });

            // Parental Control unlock View Model

            iocService.Register<IParentalControlUnlockViewModel>(() =>
            {
                return new ParentalControlUnlockViewModel(
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueStorage<PinType, string>>());
            });

            // Account Selection View Model

            iocService.Register<IAccountSelectionViewModel>(() =>
            {
                // Adds a contextual command that takes SelectAccountInputParameters and returns
                // SelectAccountResponseModel to the shared accounts command.
                return new AccountSelectionViewModel(
                    iocService.ResolveToInstance<ICommand<GetAccountsResponseModel>>(),
                    iocService.ResolveToInstance<IContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel>>());
            });

            // Consents settings View Model

            iocService.Register<IPrivacySettingsViewModel>(() =>
            {
                // Privacy settings use the DomainModelServices IConsentManagementService. The
                // consent view models registered at the end use the ConsentManagement.API
                // interface of the same name, which is a distinct type.
                return new PrivacySettingsViewModel(
                    iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IConsentManagementService>());
            });

            iocService.Register<IShopLanguageSettingsViewModel>(() =>
            {
                // The storage is spelled out as the TaskBased IValueStorage because the plain
                // Bellelin.Core.Storage namespace is also imported. The provider is the same
                // segment provider the VOD view models read.
                return new ShopLanguageSettingsViewModel(
                    iocService.ResolveToInstance<Bellelin.Core.Storage.TaskBased.IValueStorage<IEnumerable<Segment>>>(),
                    iocService.ResolveToInstance<IValueProvider<IEnumerable<Segment>>>());
            });

            // EPG View Model

            iocService.Register<IEpgViewModel>(() =>
            {
                // EPG uses only the DomainModelServices channel service, together with EPG
                // settings and the named sixty-second clock.
                return new EpgViewModel(
                    iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>(),
                    iocService.ResolveToInstance<IEPGSettingsProvider>(),
                    iocService.ResolveToInstance<IAiringService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                    iocService.ResolveToInstance<IRecordingService>(),
                    iocService.ResolveToInstance<ISeriesDetailService>(),
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IntervalClock>(SixtySecondIntervalClock),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<ISubscriptionService>());
            });

            // Broadcast Detail View Model

            iocService.Register<IDetailViewModel>(() =>
            {
                // Broadcast detail takes the named clock as its last argument, after the
                // subscription service.
                return new DetailViewModel(
                    iocService.ResolveToInstance<IAiringService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                    iocService.ResolveToInstance<IRecordingService>(),
                    iocService.ResolveToInstance<ISeriesDetailService>(),
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<ISubscriptionService>(),
                    iocService.ResolveToInstance<IntervalClock>(SixtySecondIntervalClock));
            });

            iocService.Register<IVodDownloadRequestDetailViewModel>(() =>
            {
                // Built through the static ViewModelFactory rather than a constructor. Besides the
                // catalog and download services, it resolves the command that plays a VOD variant,
                // typed by PlayVODVariantCommandOptions and IResult.
                return Bellelin.TV.DrabeTec.ViewModels.Implementation.ViewModelFactory.CreateVodDownloadRequestDetailViewModel(
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IVODCatalogBrowseService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IVodDownloadRequestManagement>(),
                    iocService.ResolveToInstance<IDownloadManagement>(),
                    iocService.ResolveToInstance<IValueProvider<AccountIdentifier>>(),
                    iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>(),
                    iocService.ResolveToInstance<IContextualCommand<PlayVODVariantCommandOptions, IResult>>(),
                    iocService.ResolveToInstance<IMediaConsumption>(),
                    iocService.ResolveToInstance<IntervalClock>(SixtySecondIntervalClock));
            });

            iocService.Register<IDownloadRequestsViewModel>(() =>
            {
                // Also built by ViewModelFactory. This registration is resolved again inside the
                // My Videos factory below.
                return Bellelin.TV.DrabeTec.ViewModels.Implementation.ViewModelFactory.CreateDownloadRequestsViewModel(
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IVodDownloadRequestManagement>(),
                    iocService.ResolveToInstance<IValueProvider<AccountIdentifier>>(),
                    iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>(),
                    iocService.ResolveToInstance<IVODCatalogBrowseService>(),
                    iocService.ResolveToInstance<IMediaConsumption>());
            });

            // VOD VOD Detail View Model

            iocService.Register<IVODDetailViewModel>(() =>
            {
                // VOD detail also resolves a list of video streaming configurations and a
                // DirectoryInfo provider, alongside the catalog, parental-control,
                // viewing-position and download request services.
                return new VODDetailViewModel(
                    iocService.ResolveToInstance<IVODCatalogBrowseService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IVodDownloadRequestManagement>(),
                    iocService.ResolveToInstance<IValueProvider<IReadOnlyList<VideoStreamingConfiguration>>>(),
                    iocService.ResolveToInstance<IValueProvider<DirectoryInfo>>(),
                    iocService.ResolveToInstance<IValueProvider<AccountIdentifier>>(),
                    iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>());
            });

            //Continue Watching View Model

            iocService.Register<IContinueWatchingViewModel>(() =>
            {
                // Fourteen dependencies, including the boot configuration settings service. This
                // registration is also consumed by the My Videos factory.
                return new ContinueWatchingViewModel(
                    iocService.ResolveToInstance<IRecordingService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<ISeriesDetailService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<IBootConfigurationSettingsService>(),
                    iocService.ResolveToInstance<IAiringService>(),
                    iocService.ResolveToInstance<IVODCatalogBrowseService>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<ISubscriptionService>(),
                    iocService.ResolveToInstance<IntervalClock>(SixtySecondIntervalClock),
                    iocService.ResolveToInstance<IValueProvider<AccountIdentifier>>(),
                    iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>());
            });

            //My Videos View Model

            iocService.Register<IMyVideosViewModel>(() =>
            {
                // Composes two other view models by resolving IDownloadRequestsViewModel and
                // IContinueWatchingViewModel, so each My Videos instance gets whatever those
                // registrations produce. Both must be registered before My Videos is resolved, as
                // they are above.
                return new MyVideosViewModel(
                    iocService.ResolveToInstance<IRecordingService>(),
                    iocService.ResolveToInstance<IParentalControlService>(),
                    iocService.ResolveToInstance<ISeriesDetailService>(),
                    iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                    iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                    iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<ISubscriptionService>(),
                    iocService.ResolveToInstance<IntervalClock>(SixtySecondIntervalClock),
                    iocService.ResolveToInstance<IDownloadRequestsViewModel>(),
                    iocService.ResolveToInstance<IContinueWatchingViewModel>()
                    );
            });

            iocService.Register<ILineNumberSelectionViewModel>(() =>
            {
                // The active line number comes from a separate named registration,
                // "ActiveLineNumberProviderKey", distinct from the provider of the full
                // GetLineNumbersResponse. The command takes a LineNumber and is typed with
                // Bellelin.API.Error.
                return Bellelin.TV.DrabeTec.ViewModels.Implementation.ViewModelFactory.CreateLineNumberSelectionViewModel(
                    iocService.ResolveToInstance<IValueProvider<GetLineNumbersResponse>>(),
                    iocService.ResolveToInstance<IValueProvider<LineNumber>>(resolutionName: "ActiveLineNumberProviderKey"),
                    iocService.ResolveToInstance<IContextualCommand<LineNumber, global::Bellelin.API.Error>>());
            });

            // IDynamicContentPageViewModel is registered twice, once per resolution name. The
            // explore and dynamic content factories pass identical arguments and differ only in
            // the class they construct.
            iocService.Register<IDynamicContentPageViewModel>(
                GetConcreteInstanceOfExplorePageViewModel,
                resolutionName: "ExplorePageViewModel");

            iocService.Register<IDynamicContentPageViewModel>(
                GetConcreteInstanceOfDynamicContentPageViewModel,
                resolutionName: "DynamicContentPageViewModel");

            // Called last and virtual, so a subclass can replace the consent registrations without
            // touching the rest of this method.
            RegisterConsentsViewModel(iocService);
            RegisterConsentViewModel(iocService);
        }

        /// <summary>
        /// Override to register a different IConsentsViewModel. The default resolves the
        /// ConsentManagement.API consent service, the read-only account provider, an
        /// IAccount-to-AccountIdentifier converter and the OTT user profile provider.
        /// </summary>
        protected virtual void RegisterConsentsViewModel(IIoCService iocService)
        {
            iocService.Register<IConsentsViewModel>(() =>
            {
                return new ConsentsViewModel(
                    iocService.ResolveToInstance<global::Bellelin.TV.ConsentManagement.API.IConsentManagementService>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<IConverter<IAccount, AccountIdentifier>>(),
                    iocService.ResolveToInstance<IValueProvider<global::Bellelin.TV.UserProfile.OTT.UserProfile>>());
            });
        }

        /// <summary>
        /// Same dependencies as the consents hook, minus the user profile provider.
        /// </summary>
        protected virtual void RegisterConsentViewModel(IIoCService iocService)
        {
            iocService.Register<IConsentViewModel>(() =>
            {
                return new ConsentViewModel(
                    iocService.ResolveToInstance<global::Bellelin.TV.ConsentManagement.API.IConsentManagementService>(),
                    iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                    iocService.ResolveToInstance<IConverter<IAccount, AccountIdentifier>>());
            });
        }

        /// <summary>
        /// Static so it can serve both the singleton lambda and the content page factories
        /// directly. It reads the current time from ITimeService once and builds an IntervalClock
        /// with that start and a 60 second interval.
        /// </summary>
        private static IntervalClock GetSixtySecondIntervalClock(IIoCService ioc)
        {
            return new IntervalClock(ioc.ResolveToInstance<ITimeService>().GetCurrentTime(), TimeSpan.FromSeconds(60));
        }

        /// <summary>
        /// Passes a freshly built clock from GetSixtySecondIntervalClock instead of resolving the
        /// named registration, so each dynamic content page gets its own clock whose start is the
        /// time at which this factory ran.
        /// </summary>
        private IDynamicContentPageViewModel GetConcreteInstanceOfDynamicContentPageViewModel()
        {
            // Same container as _IocService, only under a different local name.
            var sharedCodeContainer = _IocService;

            return new DynamicContentPageViewModel(
                sharedCodeContainer.ResolveToInstance<IDynamicContentRetrievalService>(),
                sharedCodeContainer.ResolveToInstance<IValueProvider<Language>>(),
                sharedCodeContainer.ResolveToInstance<IValueProvider<ScreenType>>(),
                sharedCodeContainer.ResolveToInstance<IConverter<ScreenType, BTI.Screen>>(),
                sharedCodeContainer.ResolveToInstance<IParentalControlService>(),
                sharedCodeContainer.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                sharedCodeContainer.ResolveToInstance<IRecordingService>(),
                sharedCodeContainer.ResolveToInstance<ISeriesDetailService>(),
                sharedCodeContainer.ResolveToInstance<ILastViewedPositionProvider>(),
                sharedCodeContainer.ResolveToInstance<ILastViewedPositionStorage>(),
                sharedCodeContainer.ResolveToInstance<IAiringService>(),
                sharedCodeContainer.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>(),
                GetSixtySecondIntervalClock(sharedCodeContainer),
                sharedCodeContainer.ResolveToInstance<IReadOnlyAccountProvider>(),
                sharedCodeContainer.ResolveToInstance<ISubscriptionService>());
        }

        /// <summary>
        /// Argument list matches the dynamic content page factory exactly, including a fresh
        /// sixty-second clock per instance.
        /// </summary>
        private IDynamicContentPageViewModel GetConcreteInstanceOfExplorePageViewModel()
        {
            var iocService = _IocService;

            return new ExplorePageViewModel(
                iocService.ResolveToInstance<IDynamicContentRetrievalService>(),
                iocService.ResolveToInstance<IValueProvider<Language>>(),
                iocService.ResolveToInstance<IValueProvider<ScreenType>>(),
                iocService.ResolveToInstance<IConverter<ScreenType, BTI.Screen>>(),
                iocService.ResolveToInstance<IParentalControlService>(),
                iocService.ResolveToInstance<IValueProvider<IParentalControlStatus>>(),
                iocService.ResolveToInstance<IRecordingService>(),
                iocService.ResolveToInstance<ISeriesDetailService>(),
                iocService.ResolveToInstance<ILastViewedPositionProvider>(),
                iocService.ResolveToInstance<ILastViewedPositionStorage>(),
                iocService.ResolveToInstance<IAiringService>(),
                iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IChannelService>(),
                GetSixtySecondIntervalClock(iocService),
                iocService.ResolveToInstance<IReadOnlyAccountProvider>(),
                iocService.ResolveToInstance<ISubscriptionService>());
        }

        /// <summary>
        /// Each recording command factory resolves the same five supporting dependencies: reporting
        /// service, read-only account provider, system-information provider,
        /// system-information-to-IDeviceInfo converter and client identifier provider. Only the
        /// first argument varies: IRecordingService for per-recording commands,
        /// ISeriesDetailService for series ones.
        /// </summary>
        private IContextualCommand<IRecording, IError> GetConcreteInstanceOfUnscheduleRecordingCommand()
        {
            var iocService = _IocService;

            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            // Rather than a ready IDeviceInfo, the command receives this provider and the
            // converter on the next line that turns its ISystemInformation into IDeviceInfo.
            var systemInformationValueProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, IDeviceInfo>>();
            var clientIdentifierValueProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

            return new UnscheduleRecordingCommand(
                recordingService,
                reportingService,
                accountProvider,
                systemInformationValueProvider,
                deviceInfoConverter,
                clientIdentifierValueProvider);
        }

        /// <summary>
        /// Differs from the unschedule factory only in the class constructed. The alias at the top
        /// maps DeleteRecordingCommand to the Recordings implementation namespace.
        /// </summary>
        private IContextualCommand<IRecording, IError> GetConcreteInstanceOfDeleteRecordingCommand()
        {
            var iocService = _IocService;

            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationValueProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, IDeviceInfo>>();
            var clientIdentifierValueProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

            return new DeleteRecordingCommand(
                recordingService,
                reportingService,
                accountProvider,
                systemInformationValueProvider,
                deviceInfoConverter,
                clientIdentifierValueProvider);
        }

        /// <summary>
        /// Swaps IRecordingService for ISeriesDetailService and keeps the other five dependencies
        /// unchanged.
        /// </summary>
        private IContextualCommand<IBroadcast, IError> GetConcreteInstanceOfUnscheduleSeriesRecordingCommand()
        {
            var iocService = _IocService;

            var seriesDetailService = iocService.ResolveToInstance<ISeriesDetailService>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationValueProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, IDeviceInfo>>();
            var clientIdentifierValueProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

            return new UnscheduleSeriesRecordingCommand(
                seriesDetailService,
                reportingService,
                accountProvider,
                systemInformationValueProvider,
                deviceInfoConverter,
                clientIdentifierValueProvider);
        }

        /// <summary>
        /// Bulk delete over an ICollection&lt;IRecording&gt;, registered under the name
        /// DeleteSeriesRecordingCommand.
        /// </summary>
        private IContextualCommand<ICollection<IRecording>, IError> GetConcreteInstanceOfDeleteRecordingsCommand()
        {
            var iocService = _IocService;

            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationValueProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, IDeviceInfo>>();
            var clientIdentifierValueProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

            return new DeleteRecordingsCommand(
                recordingService,
                reportingService,
                accountProvider,
                systemInformationValueProvider,
                deviceInfoConverter,
                clientIdentifierValueProvider);
        }

        private IContextualCommand<IBroadcast, IError> GetConcreteInstanceOfScheduleRecordingCommand()
        {
            var iocService = _IocService;

            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationValueProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, IDeviceInfo>>();
            var clientIdentifierValueProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

            return new ScheduleRecordingCommand(
                recordingService,
                reportingService,
                accountProvider,
                systemInformationValueProvider,
                deviceInfoConverter,
                clientIdentifierValueProvider);
        }

        /// <summary>
        /// Series scheduling for a broadcast, built on ISeriesDetailService like the series
        /// unschedule command.
        /// </summary>
        private IContextualCommand<IBroadcast, IError> GetConcreteInstanceOfScheduleSeriesRecordingCommand()
        {
            var iocService = _IocService;

            var seriesDetailService = iocService.ResolveToInstance<ISeriesDetailService>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationValueProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, IDeviceInfo>>();
            var clientIdentifierValueProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

            return new ScheduleSeriesRecordingCommand(
                seriesDetailService,
                reportingService,
                accountProvider,
                systemInformationValueProvider,
                deviceInfoConverter,
                clientIdentifierValueProvider);
        }
    }
}
