/*
 * Registers the recording-related services in an IoC container and defines how each one is built
 * from other registered services. Initialize records which tracing targets are active, then
 * registers, in a fixed order, the recording settings provider, the PVR data service,
 * performance-metric intervention handlers, the domain recording service, the series detail
 * services and a recording change notifier. The domain IRecordingService is a decorator chain: the
 * concrete RecordingService is wrapped by an auto-refetching cache, then by the intervention
 * handlers, then optionally by tracing and timeout logging. The concrete RecordingService and
 * Series.SeriesDetailService are also registered on their own so other builders can take them
 * without the decorators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.PVRService.ContextMapping;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Performance;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Services.PVRService;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Series = Bellelin.TV.DomainModelServices.Series;
using IUser = Bellelin.TV.DomainModel.IUser;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializes the recording services for use in an IoC container.
    /// </summary>
    public class RecordingServicesInitializer
    {
        #region Constants
        /// <summary>
        /// Public key for the IRunnable notifier registration, so other code can resolve that
        /// specific IRunnable by this key.
        /// </summary>
        public const string RecordingChangeNotifierKey = "RecordingChangeNotifierKey";

        /// <summary>
        /// Each of these three keys is used twice: as the registration key that tells apart the
        /// three handlers sharing the type IInterventionHandler&lt;IRecording,
        /// IDomainModelResult&lt;IRecording&gt;&gt;, and as the operation name those handlers
        /// report with their metrics.
        /// </summary>
        private const string _UpdateRecordingKey = "UpdateRecording";
        private const string _UnschedulerRecordingKey = "UnscheduleRecording";
        private const string _DeleteRecordingKey = "DeleteRecording";
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="iocService">The Inversion of Control container.</param>
        public RecordingServicesInitializer(IIoCService iocService)
        {
            // A null container is rejected here because every registration and factory below reads
            // IocService.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Returns the Inversion of Control container received in the constructor.
        /// </summary>
        protected virtual IIoCService IocService { get; }
        /// <summary>
        /// Set by Initialize and read later inside CreateDomainRecordingService; null means no
        /// target is traced.
        /// </summary>
        protected virtual IReadOnlyList<TracingTarget> TracingTargets { get; set; }
        #endregion
        /// <summary>
        /// Registers every recording service; the container must already hold the converters,
        /// account provider, publisher, time services and the other dependencies these builders
        /// resolve. An optional list of tracing targets turns on tracing of the domain recording
        /// service when it contains DomainModelRecordingService.
        /// </summary>
        public virtual void Initialize(IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            //Get a local copy of the IOC for easier access.
            var i_ocService = IocService;

            // Stored before any registration so the IRecordingService factory sees the targets
            // whenever it runs, including when the notifier registration triggers it below.
            TracingTargets = tracingTargets;
            RegisterDomainRecordingSettingsProvider(i_ocService);
            RegisterDataPVRService(i_ocService);
            RegisterRecordingInterventionHandlers(i_ocService);
            RegisterDomainRecordingService(i_ocService);
            RegisterDomainSeriesDetailService(i_ocService);
            // Kept last because this registration builds the notifier at once and resolves
            // IRecordingService and IRecordingSettingsProvider, both of which are registered by
            // the calls above.
            RegisterRecordingChangeNotifier(i_ocService);
        }

        /// <summary>
        /// Registers one PerfMonInterventionHandler singleton per intercepted IRecordingService
        /// operation; GetInterveningRecordingService resolves these by the same generic types and
        /// keys.
        /// </summary>
        protected virtual void RegisterRecordingInterventionHandlers(IIoCService iocService)
        {
            // Resolved once at registration time and captured by every handler factory, so this
            // log service must be registered before Initialize runs.
            var performanceMetricLoggingService = iocService.ResolveToInstance<Bellelin.Core.Diagnostics.TaskBased.ILogService<PerformanceMetric>>();

            // Each handler is registered under its full generic signature, for example the paged
            // list takes Tuple<RecordingsFilter, bool, SortDirection> while the latest list adds
            // an int, so most registrations need no key.
            iocService.RegisterSingleton<IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>,
                IDomainModelResult<ICollection<IRecording>>>>(() =>
            {

                return new PerfMonInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>,
                    IDomainModelResult<ICollection<IRecording>>>(
                        typeof(IRecordingService), "GetUsersRecordings",
                        performanceMetricLoggingService);

            });


            iocService.RegisterSingleton<IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>,
                IDomainModelResult<ICollection<IRecording>>>>(() =>
                {

                    return new PerfMonInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>,
                        IDomainModelResult<ICollection<IRecording>>>(
                            typeof(IRecordingService), "GetLatestRecordings",
                            performanceMetricLoggingService);

                });



            iocService.RegisterSingleton<IInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>,
                IDomainModelResult<ICollection<IRecording>>>>(() =>
                {

                    return new PerfMonInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>,
                        IDomainModelResult<ICollection<IRecording>>>(
                            typeof(IRecordingService), "GetRelatedRecordings",
                            performanceMetricLoggingService);

                });


            // This and the next handler both take a string, but their result types differ (a
            // single recording versus a collection), so they register as different types without
            // keys.
            iocService.RegisterSingleton<IInterventionHandler<string, IDomainModelResult<IRecording>>>(() =>
            {

                return new PerfMonInterventionHandler<string, IDomainModelResult<IRecording>>(
                    typeof(IRecordingService), "GetRecording",
                    performanceMetricLoggingService);

            });

            iocService.RegisterSingleton<IInterventionHandler<string, IDomainModelResult<ICollection<IRecording>>>>(() =>
            {

                return new PerfMonInterventionHandler<string, IDomainModelResult<ICollection<IRecording>>>(
                    typeof(IRecordingService), "GetRecordingsByAiringId",
                    performanceMetricLoggingService);

            });



            // Update, unschedule and delete all share this handler type; without the key argument
            // the later registrations would collide with this one.
            iocService.RegisterSingleton<IInterventionHandler<IRecording, IDomainModelResult<IRecording>>>(() =>
            {

                return new PerfMonInterventionHandler<IRecording, IDomainModelResult<IRecording>>(
                    typeof(IRecordingService), _UpdateRecordingKey,
                    performanceMetricLoggingService);

            }, _UpdateRecordingKey);


            iocService.RegisterSingleton<IInterventionHandler<IUser, IDomainModelResult<IList<IRecordingQuota>>>>(() =>
            {

                return new PerfMonInterventionHandler<IUser, IDomainModelResult<IList<IRecordingQuota>>>(
                    typeof(IRecordingService), "GetRecordingQuotaList",
                    performanceMetricLoggingService);

            });



            iocService.RegisterSingleton<IInterventionHandler<IAiring, IDomainModelResult<IRecording>>>(() =>
            {

                return new PerfMonInterventionHandler<IAiring, IDomainModelResult<IRecording>>(
                    typeof(IRecordingService), "ScheduleRecording",
                    performanceMetricLoggingService);

            });



            iocService.RegisterSingleton<IInterventionHandler<IRecording, IDomainModelResult<IRecording>>>(() =>
            {

                return new PerfMonInterventionHandler<IRecording, IDomainModelResult<IRecording>>(
                    typeof(IRecordingService), _UnschedulerRecordingKey,
                    performanceMetricLoggingService);

            }, _UnschedulerRecordingKey);


            iocService.RegisterSingleton<IInterventionHandler<IRecording, IDomainModelResult<IRecording>>>(() =>
            {

                return new PerfMonInterventionHandler<IRecording, IDomainModelResult<IRecording>>(
                    typeof(IRecordingService), _DeleteRecordingKey,
                    performanceMetricLoggingService);

            }, _DeleteRecordingKey);


            // Bulk delete uses IEnumerable input and output, which separates its type from the
            // single-recording delete handler.
            iocService.RegisterSingleton<IInterventionHandler<IEnumerable<IRecording>, IDomainModelResult<IEnumerable<IRecording>>>>(() =>
            {

                return new PerfMonInterventionHandler<IEnumerable<IRecording>, IDomainModelResult<IEnumerable<IRecording>>>(
                    typeof(IRecordingService), "DeleteRecordings",
                    performanceMetricLoggingService);

            });

        }

        /// <summary>
        /// Registers a ready-made instance instead of a factory, so the notifier and everything it
        /// resolves are built during Initialize.
        /// </summary>
        protected virtual void RegisterRecordingChangeNotifier(IIoCService iocService)
        {
            iocService.RegisterInstance<IRunnable>(GetConcreteInstanceOfIRunnableForRecordingChangeNotifier(), RecordingChangeNotifierKey);
        }

        /// <summary>
        /// Resolves the decorated IRecordingService rather than the concrete RecordingService, so
        /// the notifier goes through the cache, intervention and any tracing or timeout layers.
        /// </summary>
        protected virtual IRunnable GetConcreteInstanceOfIRunnableForRecordingChangeNotifier()
        {
            var i_ocService = IocService;
            var _RecordingService = i_ocService.ResolveToInstance<IRecordingService>();
            var _AccountProvider = i_ocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var _RecordingSettingsProvider = i_ocService.ResolveToInstance<IRecordingSettingsProvider>();
            var _Publisher = i_ocService.ResolveToInstance<IPublisher>();
            var _RecordingConverter = i_ocService.ResolveToInstance<IConverter<IRecording, Bellelin.TV.Messages.Model.Recording>>();
            return new RecordingChangeNotifier(_RecordingService, _AccountProvider, _RecordingSettingsProvider, _Publisher, _RecordingConverter);
        }

        /// <summary>
        /// Two registrations: the decorated ISeriesDetailService for general use, and the
        /// undecorated Series.SeriesDetailService used as the inner service and by the caching
        /// recording service.
        /// </summary>
        protected virtual void RegisterDomainSeriesDetailService(IIoCService iocService)
        {
            iocService.RegisterSingleton<ISeriesDetailService>(GetConcreteInstanceOfDomainISeriesDetailService);
            iocService.RegisterSingleton<Series.SeriesDetailService>(GetConcreteInstanceOfDomainSeriesDetailService);
        }

        protected virtual ISeriesDetailService GetConcreteInstanceOfDomainISeriesDetailService()
        {
            var i_OcService = IocService;
            var _RecordingService = i_OcService.ResolveToInstance<RecordingService>();
            var _AiringServiceData = i_OcService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var _AccountProvider = i_OcService.ResolveToInstance<IReadOnlyAccountProvider>();
            var _SeriesDetailConverter = i_OcService.ResolveToInstance<IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail>>();
            var _Publisher = i_OcService.ResolveToInstance<IPublisher>();
            var _SubscriptionManager = i_OcService.ResolveToInstance<ISubscriptionManager>();
            var _TimeService = i_OcService.ResolveToInstance<Bellelin.Core.Time.TaskBased.ITimeService>();

            // Layering, inner to outer: the concrete series detail service, a change-notifying
            // wrapper that publishes converted SeriesDetail messages, then a caching wrapper that
            // also gets airing, account, subscription, time and recording services.
            return new CachingSeriesDetailService(
                new ChangeNotifyingSeriesDetailService(
                    i_OcService.ResolveToInstance<Series.SeriesDetailService>(),
                    _SeriesDetailConverter,
                    _Publisher),
                _AiringServiceData,
                _AccountProvider,
                _SubscriptionManager,
                _TimeService,
                _RecordingService);
        }

        /// <summary>
        /// Builds the undecorated series detail service; it depends on the concrete
        /// RecordingService rather than IRecordingService, so it does not depend on the decorator
        /// chain that itself needs this service.
        /// </summary>
        protected virtual Series.SeriesDetailService GetConcreteInstanceOfDomainSeriesDetailService()
        {
            var i_OcService = IocService;
            var _recordingServicePVR = i_OcService.ResolveToInstance<IPVRService>();
            var _recordingService = i_OcService.ResolveToInstance<RecordingService>();
            var _AiringServiceData = i_OcService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var _SeriesdetailConverter = i_OcService.ResolveToInstance<IConverter<Tuple<ISeriesDetailDataModel, IChannel>, ISeriesDetail>>();
            var _SeriesDetailConverterWithRecordings = i_OcService.ResolveToInstance<IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail>>();
            var _SeriesDetailReverseConverter = i_OcService.ResolveToInstance<IConverter<ISeriesDetail, ISeriesDetailDataModel>>();
            var _AiringReverseConverter = i_OcService.ResolveToInstance<IConverter<IAiring, IAiringDataModel>>();
            var _ErrorConverter = i_OcService.ResolveToInstance<IConverter<Bellelin.TV.DataModel.Error, Bellelin.TV.DomainModel.Error>>();
            var _AccountProvider = i_OcService.ResolveToInstance<IReadOnlyAccountProvider>();
            var _subscriptionService = i_OcService.ResolveToInstance<ISubscriptionService>();
            // The non-TaskBased ITimeService, a different type from the TaskBased one resolved in
            // the method above.
            var _TimeService = i_OcService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();
            var _SettingsProvider = i_OcService.ResolveToInstance<ISettingsProvider>();

            return new Series.SeriesDetailService(
                _recordingServicePVR,
                _recordingService,
                _AiringServiceData,
                _SeriesdetailConverter,
                _SeriesDetailConverterWithRecordings,
                _SeriesDetailReverseConverter,
                _AiringReverseConverter,
                _ErrorConverter,
                _AccountProvider,
                _subscriptionService,
                _TimeService,
                _SettingsProvider);
        }

        /// <summary>
        /// The same concrete RecordingService is both the core of the decorated IRecordingService
        /// chain and a separate registration for code that needs it directly.
        /// </summary>
        protected virtual void RegisterDomainRecordingService(IIoCService iocService)
        {
            iocService.RegisterSingleton<IRecordingService>(CreateDomainRecordingService);
            iocService.RegisterSingleton<RecordingService>(GetRecordingService);
            
        }
      
        /// <summary>
        /// Initializes the recording service.
        /// </summary>
        /// <remarks>
        /// We needed the concrete recording service instance outside of the 
        /// domain model (to query it for recording quota for example), and hence
        /// performed the IoC registration inside its own separate 
        /// method).
        /// </remarks>

        protected virtual Bellelin.TV.DomainModelServices.IRecordingService CreateDomainRecordingService()
        {
            var i_ocService = IocService;
            // The undecorated core service; every layer below wraps the result of the previous
            // step.
            var recordingService = i_ocService.ResolveToInstance<RecordingService>();
            var autoRefectingCachingRecordingService = GetSimpleAutoRefectingCachingRecordingService(recordingService);
            // Cast to the interface so the variable is typed as IRecordingService and can later
            // hold the tracing or timeout decorators.
            var usedRecordingService = (IRecordingService)GetInterveningRecordingService(autoRefectingCachingRecordingService);
            // Using ?. with == true makes a null TracingTargets mean tracing is off instead of
            // throwing.
            if (TracingTargets?.Contains(TracingTarget.DomainModelRecordingService) == true)
            {
                usedRecordingService = GetTracingRecordingService(usedRecordingService);
            }

            // Timeout logging is optional: both the log service and the keyed timeout provider are
            // looked up, and a missing registration yields null instead of an exception.
            Bellelin.Core.Diagnostics.ILogService<TaskTimeoutException> timeoutLogService;
            try
            {
                timeoutLogService = i_ocService.ResolveToInstance<Bellelin.Core.Diagnostics.ILogService<TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                timeoutLogService = null;
            }

            IValueProvider<TimeSpan> timeoutValueProvider;
            try
            {
                timeoutValueProvider = i_ocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_DOMAINSERVICES_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                timeoutValueProvider = null;
            }

            // The timeout decorator wraps the outermost layer only when both dependencies were
            // found; if either is missing the chain ends at the intervening or tracing layer.
            if (timeoutLogService != null && timeoutValueProvider != null)
            {
                usedRecordingService = new TimeoutLoggingRecordingService(usedRecordingService, timeoutValueProvider, timeoutLogService);
            }
            return usedRecordingService;
        }

        /// <summary>
        /// Builds the tracing layer; the IOperationTracer is resolved only when the tracing target
        /// is enabled.
        /// </summary>
        private TracingRecordingService GetTracingRecordingService(IRecordingService recordingService)
        {
            var tracer = IocService.ResolveToInstance<IOperationTracer>();
            return new TracingRecordingService(recordingService, tracer);
        }

        /// <summary>
        /// Resolves the eleven handlers registered by RegisterRecordingInterventionHandlers, using
        /// the same generic types, and for the three shared IRecording handlers the same keys, then
        /// passes them to the intervening wrapper in a fixed constructor order.
        /// </summary>
        private InterveningRecordingService GetInterveningRecordingService(IRecordingService recordingService)
        {
            var ioc = IocService;

            // Retrieve all needed Intervention Handlers.
            var listPagedHandler = ioc.ResolveToInstance<IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection>, IDomainModelResult<ICollection<IRecording>>>>();
            var latestHandler = ioc.ResolveToInstance<IInterventionHandler<Tuple<RecordingsFilter, bool, SortDirection, int>, IDomainModelResult<ICollection<IRecording>>>>();
            var relatedHandler = ioc.ResolveToInstance<IInterventionHandler<Tuple<RecordingsFilter, IRecording, SortDirection>, IDomainModelResult<ICollection<IRecording>>>>();

            var getRecordingHandler = ioc.ResolveToInstance<IInterventionHandler<string, IDomainModelResult<IRecording>>>();
            var getRecordingsByAiringIdHandler = ioc.ResolveToInstance<IInterventionHandler<string, IDomainModelResult<ICollection<IRecording>>>>();
            // The key chooses among the three handlers of this type; resolving without it would
            // not identify which of update, unschedule or delete is meant.
            var updateRecordingHandler = ioc.ResolveToInstance<IInterventionHandler<IRecording, IDomainModelResult<IRecording>>>(_UpdateRecordingKey);

            var getRecordingQuotaListHandler = ioc.ResolveToInstance<IInterventionHandler<IUser, IDomainModelResult<IList<IRecordingQuota>>>>();
            var scheduleRecordingHandler = ioc.ResolveToInstance<IInterventionHandler<IAiring, IDomainModelResult<IRecording>>>();
            var unscheduleRecordingHandler = ioc.ResolveToInstance<IInterventionHandler<IRecording, IDomainModelResult<IRecording>>>(_UnschedulerRecordingKey);
            var deleteRecordingHandler = ioc.ResolveToInstance<IInterventionHandler<IRecording, IDomainModelResult<IRecording>>>(_DeleteRecordingKey);
            var deleteRecordingsHandler = ioc.ResolveToInstance<IInterventionHandler<IEnumerable<IRecording>, IDomainModelResult<IEnumerable<IRecording>>>>();

            return new InterveningRecordingService(
                recordingService,
                listPagedHandler,
                latestHandler,
                relatedHandler,
                getRecordingHandler,
                getRecordingsByAiringIdHandler,
                updateRecordingHandler,
                getRecordingQuotaListHandler,
                scheduleRecordingHandler,
                unscheduleRecordingHandler,
                deleteRecordingHandler,
                deleteRecordingsHandler);
        }

        /// <summary>
        /// Builds the caching layer directly around the concrete RecordingService; it also takes
        /// the undecorated Series.SeriesDetailService, not the caching ISeriesDetailService.
        /// </summary>
        private SimpleAutoRefetchingCachingRecordingService GetSimpleAutoRefectingCachingRecordingService(IRecordingService recordingService)
        {
            var ioc = IocService;
            var accountProvider = ioc.ResolveToInstance<IReadOnlyAccountProvider>();
            var settingsProvider = ioc.ResolveToInstance<IRecordingSettingsProvider>();
            var timeService = ioc.ResolveToInstance<Bellelin.Core.Time.TaskBased.ITimeService>();
            var subscriptionManager = ioc.ResolveToInstance<ISubscriptionManager>();
            var seriesDetailService = ioc.ResolveToInstance<Series.SeriesDetailService>();
            return new SimpleAutoRefetchingCachingRecordingService(recordingService, accountProvider, settingsProvider, timeService, subscriptionManager, seriesDetailService);
        }

        /// <summary>
        /// Factory for the concrete domain RecordingService, built on the IPVRService data service
        /// plus channel, converter, account, subscription, settings and time services.
        /// </summary>
        private RecordingService GetRecordingService()
        {
            var ioc = IocService;

            // The IPVRService data service registered by RegisterDataPVRService.
            var airingService = ioc.ResolveToInstance<IPVRService>();
            var channelService = ioc.ResolveToInstance<IChannelService>();
            var recordingConverter = ioc.ResolveToInstance<IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>>();
            var airingConverter = ioc.ResolveToInstance<IConverter<IAiring, IAiringDataModel>>();
            var reverseRecordingConverter = ioc.ResolveToInstance<IConverter<IRecording, IRecordingDataModel>>();
            var errorConverter = ioc.ResolveToInstance<IConverter<Bellelin.TV.DataModel.Error, Bellelin.TV.DomainModel.Error>>();
            var accountProvider = ioc.ResolveToInstance<IReadOnlyAccountProvider>();
            var subscriptionService = ioc.ResolveToInstance<ISubscriptionService>();
            var settingsProvider = ioc.ResolveToInstance<ISettingsProvider>();
            var timeService = ioc.ResolveToInstance<Bellelin.Core.Time.ITimeService>();
            return new RecordingService(airingService, channelService, recordingConverter, airingConverter, reverseRecordingConverter, errorConverter, accountProvider, subscriptionService, settingsProvider, timeService);
        }

        /// <summary>
        /// Registered as a factory, so the BTA bridge services it resolves need only be resolvable
        /// when IPVRService is first requested.
        /// </summary>
        protected virtual void RegisterDataPVRService(IIoCService iocService)
        {
            iocService.RegisterSingleton<IPVRService>(GetConcreteInstanceOfDataIPVRService);
        }

        protected virtual IPVRService GetConcreteInstanceOfDataIPVRService()
        {
            var _OCService = IocService;
            var _BTARequestParametersFactory = _OCService
                .ResolveToInstance<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>();
            var _BTARecordingService = _OCService
                .ResolveToInstance<Bellelin.BTA.Bridge.Services.TaskBased.IRecordingService>();
            var _BTASeriesRecordingService = _OCService
                .ResolveToInstance<Bellelin.BTA.Bridge.Services.TaskBased.ISeriesRecordingService>();
            var _TimeService = _OCService
                .ResolveToInstance<Bellelin.Core.Time.TaskBased.ITimeService>();
            var _BTARetentionConverter = _OCService
                .ResolveToInstance<IConverter<Bellelin.TV.DataModel.LTCType, Bellelin.BTA.Model.T_Retention>>();
            var _ServerProvider = _OCService
                .ResolveToInstance<IValueProvider<ServerType, Server>>();
            var _AiringWriteConverter = _OCService
                .ResolveToInstance<IConverter<IAiringDataModel, Bellelin.TV.BTAIntegration.Model.Airing>>();
            var _AiringService = _OCService
                .ResolveToInstance<Bellelin.TV.Services.AiringService.TaskBased.IAiringService>();
            var _ChannelService = _OCService
                .ResolveToInstance<Bellelin.TV.Services.ChannelService.IChannelService>();
            // The BTA-backed PVR service is built from the request parameter factory, recording
            // and series recording bridges, time service, retention converter and server provider.
            var PVRService = new Bellelin.TV.BTAIntegration.Services.PVRService.PVRService(
                _BTARequestParametersFactory,
                _BTARecordingService,
                _BTASeriesRecordingService,
                _TimeService,
                _BTARetentionConverter,
                _ServerProvider);
            // Wrapped in OnlinePVRService with the airing write converter, and this wrapper is
            // what gets registered as IPVRService.
            var result = new Bellelin.TV.BTAIntegration.Services.PVRService.ContextMapping.OnlinePVRService(
                PVRService,
                _AiringWriteConverter);
            return result;
        }

        /// <summary>
        /// Registered first in Initialize; later factories, such as the caching recording service
        /// and the notifier, resolve IRecordingSettingsProvider.
        /// </summary>
        protected virtual void RegisterDomainRecordingSettingsProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<IRecordingSettingsProvider>(GetConcreteInstanceOfDomainIRecordingSettingsProvider);
        }

        protected virtual IRecordingSettingsProvider GetConcreteInstanceOfDomainIRecordingSettingsProvider()
        {
            // Has no container dependencies, so it is created directly.
            return new RecordingSettingsProvider();
        }
    }
}
