/*
 * Base class for the TV application's lifecycle, driven through an IoC container that it creates
 * or receives. Initialize must run once before StartUI, which then runs the startup checks,
 * publishes boot messages and loads the first screen. OnResume, OnPause and OnHomeScreenReady
 * report and publish lifecycle events through services resolved from the container; most
 * publishing and logging failures are swallowed so lifecycle calls keep going. Subclasses supply
 * environment selection, line-number handling, update and rating prompts and the first screen, and
 * the base class wraps some of these in keyed synchronizers or lazy caches.
 */
using Selberio.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Instrumentation.AppLifecycleMessages;
using Bellelin.TV.Application.Controllers;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Providers.UserProfile;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.Services.AppRating;
using Bellelin.TV.Application.Services.RulesTracking;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Media;
using Bellelin.TV.Messages;
using Bellelin.TV.Model;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Application
{
    /// <summary>
    /// Subclasses provide the UI-specific hooks, while this base owns startup order and the shared
    /// services read from IoCService.
    /// </summary>
    public abstract class Application
    {
        /// <summary>
        /// Runs the actual container setup during Initialize and the post-initialization step at
        /// the start of StartUI.
        /// </summary>
        private readonly ApplicationInitializerBase _ApplicationInitializer;
        /// <summary>
        /// Each GetValue runs a fresh Task.WhenAll over the home-screen-ready publish and the app
        /// rating check.
        /// </summary>
        private readonly IValueProvider<Task> _GetOnHomeScreenReadyValueProvider;
        /// <summary>
        /// Set in a finally block, so it becomes true even when the initializer throws; a second
        /// Initialize call then returns at once.
        /// </summary>
        private bool _IsInitialized;
        /// <summary>
        /// Shared key-to-task store that OnHomeScreenReady passes to OperationSynchronizer together
        /// with the key "OnHomeScreenReady".
        /// </summary>
        private readonly IConcurrentDictionary<string, Task> _GetOnHomeScreenReadySynchronizationContext = new ThreadSafeDictionary<string, Task>();
        /// <summary>
        /// Locked by HandleApplicationUpdateRequest; within this class it is unlocked only by
        /// NotifyUpdateHandled.
        /// </summary>
        private readonly SynchronizedEventHandler _SynchronizedHandlingApplicationUpdateRequest = new SynchronizedEventHandler();
        /// <summary>
        /// Built on first read of ActiveBellelinEnvironmentProvider, so the abstract
        /// OnBellelinEnvironmentSelection is not touched during construction.
        /// </summary>
        private Lazy<IValueProvider<Selberio.Core.EnvironmentType>> _LazyActiveBellelinEnvironmentProvider;


        public Application(ApplicationInitializerBase applicationInitializer, IIoCService ioc = null)
        {
                
            // A null initializer fails right here rather than later in Initialize or StartUI.
            _ApplicationInitializer = applicationInitializer ?? throw new ArgumentNullException("applicationInitializer");

            // When no container is passed, a new UnityIocService is created, and every later
            // Resolve in this class goes to that instance.
            IoCService = ioc ?? new UnityIocService();

            // The lambda is deferred, so nothing is published at construction. A null from
            // CheckIfAppRatingIsRequired, when no AppRatingHandler is registered, becomes a
            // completed task, because Task.WhenAll does not accept null entries.
            _GetOnHomeScreenReadyValueProvider = new ValueProvider<Task>(() => Task.WhenAll(new[] { PublishOnHomeScreenReady(), CheckIfAppRatingIsRequired() ?? Task.CompletedTask }));
            // ExecutionAndPublication makes sure only one environment provider chain is ever
            // built, even if several threads read ActiveBellelinEnvironmentProvider at once.
            _LazyActiveBellelinEnvironmentProvider = new Lazy<IValueProvider<Selberio.Core.EnvironmentType>>(() => CreateActiveBellelinEnvironmentProvider(this), LazyThreadSafetyMode.ExecutionAndPublication);
        }

        #region public interface

        /// <summary>
        /// Initializes all the static and singleton members
        /// </summary>
        public virtual void Initialize(IReadOnlyList<TracingTarget> tracingTargets = null, bool enableHeartBeatManager = true)
        {
            // Exits early once initialized, so the instance is registered with the container at
            // most once.
            IIoCService ioc = IoCService;

            if (_IsInitialized) return;

            // Registering before the initializer runs lets later code resolve Application from the
            // container, as CheckForcedUpdate does.
            ioc.RegisterInstance(this);

            try
            {
                _ApplicationInitializer.Initialize(ioc, tracingTargets, enableHeartBeatManager);
            }
            finally
            {
                // Set even if the initializer threw, which allows StartUI to proceed afterwards.
                _IsInitialized = true;
            }
        }

        /// <summary>
        /// Maps a WebException found anywhere in the failure's inner-exception chain to a
        /// ServiceConnectionError result, while any other failure is rethrown.
        /// </summary>
        public async Task<IDomainModelResult> StartUI(CancellationToken? cancellationToken = null)
        {
            // Stays an empty result on success, so callers check it for an error instead of
            // catching.
            IDomainModelResult domainModelResult = new DomainModelResult();

            if (_IsInitialized == false)
            {
                throw new InvalidOperationException("Application must be Initialized before calling StartUI()");
            }

            try
            {
                // Runs the initializer's post-init step before any check below resolves services
                // from the container.
                _ApplicationInitializer.OnAfterInitialization(IoCService);

                CheckForcedUpdate(cancellationToken);
                CheckAcceptableTimeDeviation(cancellationToken);

                // Existing comment applies; its exceptions are logged inside PublishBootReady.
                PublishBootReady(cancellationToken); // do not wait
                // Rating rules are initialized before LoadFirstExperience, so the first screen
                // sees a ready rules service.
                await InitAppRatingRulesService().ConfigureAwait(false);

                LoadFirstExperience();
            }
            catch (Exception ex)
            {
                // Walks the InnerException chain. Example: an AggregateException wrapping an
                // IOException wrapping a WebException stops at the third level; a chain with no
                // WebException ends with ex null.
                while (ex != null && !(ex is WebException))
                {
                    ex = ex.InnerException;
                }

                if (ex is WebException)
                {
                    var error = new Error { Code = ErrorCode.ServiceConnectionError };
                    domainModelResult = new DomainModelResult(error);
                }
                else
                {
                    // A bare throw rethrows the originally caught exception with its stack, even
                    // though ex was reassigned while walking the chain.
                    throw;
                }
            }

            return domainModelResult;
        }

        /// <summary>
        /// Reports foregrounding, resets the client session id, refreshes profiles when enabled,
        /// then publishes the focus message.
        /// </summary>
        public virtual async Task OnResume(CancellationToken? cancellationToken = null)
        {
            ReportAppForegrounded();

            // Resolved by the name "ClientSessionIdentifierProvider", so a resume starts a new
            // client session id.
            IoCService.ResolveToInstance<ClientSessionIdProvider>("ClientSessionIdentifierProvider").Reset();

            try
            {
                // Profiles are refreshed only when the settings value is non-null and Enabled is
                // true; null settings skip the refresh.
                if ((await IoCService.ResolveToInstance<IValueProvider<UserProfileInformationSettings>>().GetValue().ConfigureAwait(false))?.Enabled == true)
                {
                    IUserProfileService userProfileService = IoCService.ResolveToInstance<IUserProfileService>();
                    var userProfileProvider = IoCService.ResolveToInstance<IValueProvider<Bellelin.TV.UserProfile.OTT.UserProfile>>();

                    // Fetches profiles bypassing the cache with an all-null request and no
                    // cancellation, then reads the provider so it picks up the refreshed data.
                    await userProfileService.RetrieveProfilesForAuthenticatedUserIgnoringCache(new Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles.Request(environment: null, trademark: null, signalType: null, signal: null), CancellationToken.None).ConfigureAwait(false);
                    await userProfileProvider.GetValue().ConfigureAwait(false);
                    userProfileProvider = null;
                }
            }
            catch (Exception ex)
            {
                // Profile failures are logged, not rethrown, so PublishOnResume below still runs.
                IoCService.ResolveToInstance<ILogService<Exception>>()?.Log(ex);
            }

            await PublishOnResume(cancellationToken).ConfigureAwait(false);
        }

        public virtual Task OnPause(CancellationToken? cancellationToken = null)
        {
            ReportAppBackgrounded();

            // The caller gets the publish task, so it can await publication of the lost-focus
            // message.
            return PublishOnPause(cancellationToken);
        }

        public virtual Task OnHomeScreenReady(CancellationToken? cancellationToken = null)
        {
            // All calls share one context and one key, so overlapping OnHomeScreenReady calls go
            // through the same synchronized operation rather than each building its own.
            return OperationSynchronizer.PerformOperation(this._GetOnHomeScreenReadySynchronizationContext, "OnHomeScreenReady", this._GetOnHomeScreenReadyValueProvider, cancellationToken);
        }

        /// <summary>
        /// Stamps messages with ITimeService time rather than the device clock. If either service
        /// resolves to null, nothing is published, and any exception is swallowed.
        /// </summary>
        protected virtual async Task PublishMessageWithTime(Func<IPublisher, DateTime, CancellationToken?, Task> publishAction, CancellationToken? cancellationToken = null)
        {
            try
            {
                IIoCService ioc = IoCService;
                IPublisher eventBus = ioc.ResolveToInstance<IPublisher>();
                ITimeService timeService = ioc.ResolveToInstance<ITimeService>();
                if (eventBus != null && timeService != null)
                {
                    DateTime now = await timeService.GetCurrentTime(cancellationToken).ConfigureAwait(false);
                    await publishAction(eventBus, now, cancellationToken).ConfigureAwait(false);
                }
            }
            catch { }
        }

        protected virtual async Task PublishOnResume(CancellationToken? cancellationToken = null)
        {
            try
            {
                // Publishes AppGotFocusContext; the outer catch logs anything that escapes the
                // helper.
                await PublishMessageWithTime((eventBus, now, token) => eventBus.Publish(new AppGotFocusContext { GotFocusAt = now }, token), cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                IoCService.ResolveToInstance<ILogService<Exception>>()?.Log(ex);
            }
        }

        protected virtual async Task PublishOnPause(CancellationToken? cancellationToken = null)
        {
            try
            {
                // Publishes AppLostFocusContext with the time-service time of the pause.
                await PublishMessageWithTime((eventBus, now, token) => eventBus.Publish(new AppLostFocusContext { LostFocusAt = now }, token), cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                IoCService.ResolveToInstance<ILogService<Exception>>()?.Log(ex);
            }
        }

        /// <summary>
        /// Publish the BootReady timestamp; do not wait on return
        /// </summary>
        protected virtual async Task PublishBootReady(CancellationToken? cancellationToken = null)
        {
            try
            {
                // Publishes AppBootContext stamped with the time taken when StartUI reaches this
                // step.
                await PublishMessageWithTime((eventBus, now, token) => eventBus.Publish(new AppBootContext() { BootedAt = now }, token), cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                IoCService.ResolveToInstance<ILogService<Exception>>()?.Log(ex);
            }
        }

        protected virtual async Task PublishOnHomeScreenReady(CancellationToken? cancellationToken = null)
        {
            try
            {
                // Publishes AppBootReadyContext; run through OnHomeScreenReady's synchronized
                // provider together with the rating check.
                await PublishMessageWithTime((eventBus, now, token) => eventBus.Publish(new AppBootReadyContext { BootReadyAt = now }, token), cancellationToken).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                IoCService.ResolveToInstance<ILogService<Exception>>()?.Log(ex);
            }
        }

        /// <summary>
        /// Builds a new ForcedUpdateService on each call from services resolved now. The
        /// Application it gets is the instance registered in Initialize.
        /// </summary>
        protected virtual Task CheckForcedUpdate(CancellationToken? cancellationToken = null)
        {
            IIoCService ioc = IoCService;
            IBootConfigurationSettingsService bootConfigurationSettings = ioc.ResolveToInstance<IBootConfigurationSettingsService>();
            IValueProvider<DeviceManagement.ISystemInformation> systemInformationProvider = ioc.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            Application application = ioc.ResolveToInstance<Application>();

            var forcedUpdateService = new ForcedUpdateService(bootConfigurationSettings, systemInformationProvider, application);
            return forcedUpdateService.CheckForcedUpdate();
        }

        /// <summary>
        /// Checks if the user's device clock is acceptably deviated from the PresentationServer clock.
        /// </summary>
        protected virtual async Task CheckAcceptableTimeDeviation(CancellationToken? cancellationToken = null)
        {
            // When no TimeDeviationController is registered, the check is skipped and the task
            // completes.
            TimeDeviationController timeDeviationController = IoCService.ResolveToInstance<TimeDeviationController>();
            if (timeDeviationController != null)
            {
                await timeDeviationController.CheckAcceptableTimeDeviation();
            }
        }

        /// <summary>
        /// Set once in the constructor; either the injected container or a new UnityIocService.
        /// </summary>
        public IIoCService IoCService { get; }

        /// <summary>
        /// Runs NeedToUpdateApplication inside the synchronized handler's lock; a
        /// TaskCanceledException from Lock is ignored so the event raiser sees no error.
        /// </summary>
        public virtual void HandleApplicationUpdateRequest(object sender, UpdateAvailableEventArgs eventArgs)
        {
            try
            {
                _SynchronizedHandlingApplicationUpdateRequest.Lock(() => { NeedToUpdateApplication(eventArgs); });
            }
            catch (TaskCanceledException)
            {
            }
        }

        /// <summary>
        /// Subclasses call this after handling an update prompt, which releases the lock taken in
        /// HandleApplicationUpdateRequest.
        /// </summary>
        public virtual void NotifyUpdateHandled()
        {
            _SynchronizedHandlingApplicationUpdateRequest.Unlock();
        }

        public virtual void HandleAppRatingRequest(AppRatingEventArgs eventArgs)
        {
                NeedToRateApplication(eventArgs);
        }

        public virtual void NotifyAppRatingHandled(AppRatedEventArgs appRatedEventArgs)
        {
                // Passes the user's rating response to the registered AppRatingHandler, without
                // cancellation; nothing happens when none is registered.
                IoCService.ResolveToInstance<AppRatingHandler>()?.HandleAppRatingRequest(appRatedEventArgs, CancellationToken.None);
        }

        public virtual Task CheckIfAppRatingIsRequired(CancellationToken? cancellationToken = null)
        {
            // Returns null, not a task, when no AppRatingHandler is registered, so callers must
            // guard against null as the home-screen provider does.
            return IoCService.ResolveToInstance<AppRatingHandler>()?.HandleIfRequired(cancellationToken);
        }

        protected virtual Task InitAppRatingRulesService(CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Unlike the other resolves here, this one is not null-checked, so a missing
            // IAppRatingRulesService fails StartUI.
            return IoCService.ResolveToInstance<IAppRatingRulesService>().Initialize();
        }

        /// <summary>
        /// Stamps the message with local DateTime.Now, unlike the publish helpers, which use
        /// ITimeService.
        /// </summary>
        private async Task ReportAppForegrounded()
        {
            IIoCService ioc = IoCService;
            IReportingService reportingService = ioc.ResolveToInstance<IReportingService>();
            ClientIdentifier clientIdentifier = await ioc.ResolveToInstance<IValueProvider<ClientIdentifier>>().GetValue().ConfigureAwait(false);
            await reportingService.Report(
                new AppForegroundedMessage(DateTime.Now, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.AppForegrounded, clientIdentifier)).ConfigureAwait(false);
            reportingService = null;
        }

        /// <summary>
        /// Mirrors ReportAppForegrounded with the backgrounded message and trigger.
        /// </summary>
        private async Task ReportAppBackgrounded()
        {
            IIoCService ioc = IoCService;
            IReportingService reportingService = ioc.ResolveToInstance<IReportingService>();
            ClientIdentifier clientIdentifier = await ioc.ResolveToInstance<IValueProvider<ClientIdentifier>>().GetValue().ConfigureAwait(false);
            await reportingService.Report(
                new AppBackgroundedMessage(DateTime.Now, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.AppBackgrounded, clientIdentifier)).ConfigureAwait(false);
            reportingService = null;
        }

        /// <summary>
        /// A LightWeighted check if the UI is able to start
        /// </summary>
        protected internal abstract Task<bool> OnDeviceRegistrationRequired(IAccount account, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The first read builds the provider chain through the Lazy, and later reads return that
        /// same provider.
        /// </summary>
        public virtual IValueProvider<Selberio.Core.EnvironmentType> ActiveBellelinEnvironmentProvider => _LazyActiveBellelinEnvironmentProvider.Value;

        /// <summary>
        /// Builds three layers: an adapter over the abstract selection hook, a keyed synchronizer
        /// around it, and a StatusBasedTaskCache on top. The returned provider ignores its token
        /// and returns the cache's task.
        /// </summary>
        private static IValueProvider<Selberio.Core.EnvironmentType> CreateActiveBellelinEnvironmentProvider(Application application)
        {
            // Guards the static factory, since it is handed the instance from the Lazy's delegate.
            if (application == null) throw new ArgumentNullException("application");

            IValueProvider<Selberio.Core.EnvironmentType> onBellelinEnvironmentSelection_To_ValueProvider_Adapter = new ValueProvider<Selberio.Core.EnvironmentType>(async cToken =>
            {
                Selberio.Core.EnvironmentType active = await application.OnBellelinEnvironmentSelection(cToken).ConfigureAwait(false);
                // Seeds Settings only while it is Undefined. Example: Settings holds one
                // environment and selection returns another; the selected one is returned and
                // Settings is left unchanged.
                if (Settings.Current.CurrentEnvironment == Selberio.Core.EnvironmentType.Undefined) Settings.Current.CurrentEnvironment = active;
                return active;
            });

            // Local to this chain, so each built provider chain has its own synchronization
            // context.
            IConcurrentDictionary<string, Task<Selberio.Core.EnvironmentType>> environmentSelectionSynchronizationContext = new ThreadSafeDictionary<string, Task<Selberio.Core.EnvironmentType>>();

            // Concurrent requests for the environment are joined under one key so
            // OnBellelinEnvironmentSelection is not run in parallel.
            IValueProvider<Selberio.Core.EnvironmentType> onBellelinEnvironmentSelection = new ValueProvider<Selberio.Core.EnvironmentType>(cToken => ParameterlessOperationSynchronizer<Selberio.Core.EnvironmentType>.PerformOperation(environmentSelectionSynchronizationContext, "OnBellelinEnvironmentSelection", onBellelinEnvironmentSelection_To_ValueProvider_Adapter, cToken));

            // The cache wraps the synchronized provider; its boolean flags are passed through as
            // given.
            Bellelin.Core.Providers.IValueProvider<Task<Selberio.Core.EnvironmentType>> foreverCachingActiveEnvironmentTypeValueProvider = new StatusBasedTaskCache<Selberio.Core.EnvironmentType>(onBellelinEnvironmentSelection, false, true, false, true, true, true, true, true);
            var activeBellelinEnvironmentTypeValueProvider = new ValueProvider<Selberio.Core.EnvironmentType>(cToken => foreverCachingActiveEnvironmentTypeValueProvider.GetValue());

            return activeBellelinEnvironmentTypeValueProvider;
        }

        /// <summary>
        /// Returns the selected bellelin environment
        /// </summary>
        protected abstract Task<Selberio.Core.EnvironmentType> OnBellelinEnvironmentSelection(CancellationToken? cancellationToken = null);

        protected internal abstract Task<LineNumber> OnLineNumberSelectionIsRequired(GetLineNumbersResponse availableLineNumbers, CancellationToken? token);

        protected abstract Task OnLineNumberMigrated(LineNumber lineNumber, CancellationToken? token);

        /// <summary>
        /// Static, so every Application instance shares this context and the "OnLineNumberMigrated"
        /// key.
        /// </summary>
        private static IConcurrentDictionary<string, Task> _LineNumberMigratedSynchronizationContext = new ThreadSafeDictionary<string, Task>();

        /// <summary>
        /// Routes the abstract OnLineNumberMigrated through OperationSynchronizer with the line
        /// number as argument; the token is captured by the adapter and also passed to the
        /// synchronizer.
        /// </summary>
        internal Task OnLineNumberMigrated_Synchronized(LineNumber lineNumber, CancellationToken? token)
        {
            var onLineNumberMigratedProvider = new Bellelin.Core.Providers.ValueProvider<LineNumber, Task>(ln => OnLineNumberMigrated(ln, token));
            return OperationSynchronizer<LineNumber>.PerformOperation(_LineNumberMigratedSynchronizationContext, "OnLineNumberMigrated", onLineNumberMigratedProvider, lineNumber, token);
        }

        /// <summary>
        /// Called last in StartUI, after the checks, boot publish and rating rules initialization.
        /// </summary>
        protected abstract void LoadFirstExperience();

        /// <summary>
        /// Application update.
        /// </summary>
        protected abstract void NeedToUpdateApplication(UpdateAvailableEventArgs eventArgs);

        /// <summary>
        /// App rating request.
        /// </summary>
        protected abstract void NeedToRateApplication(AppRatingEventArgs eventArgs);

        /// <summary>
        /// To be implemented by the application to show a notice to the user if the time deviation is not acceptable.
        /// </summary>
        public abstract void HandleTimeDeviationVerified(DateTime? applicationTime, DateTime? correctTime, bool isDeviationAcceptable);
        #endregion
    }
}
