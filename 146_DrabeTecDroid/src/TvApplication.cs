/*
 * Adapts the shared TV application to Android. It picks the first screen from a stored
 * terms-accepted flag and records launch and version history in preferences. Line number,
 * registration, update, rating and clock events are passed on to services resolved from the IoC
 * container. Two task completion sources gate the first screen. The environment source must
 * complete before the terms screen opens. An unacceptable clock deviation creates a blocking
 * source that holds first experience until an acceptable check completes it.
 */
using Android.Content;
using Android.Content.PM;
using Selberio.Core;
using Mobi.Valrora.Bellelin.Pxtvui;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using DrabeTec.Droid.Initializers;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Registration;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.Services.AppRating;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DrabeTec.Droid
{
    public class TvApplication : Bellelin.TV.Application.Application.Application
    {
        /// <summary>
        /// This is the shared preferences file, and the key below is the boolean that
        /// LoadFirstExperience reads to skip the terms screen.
        /// </summary>
        private const string _Preferences = "pxPreferences";
        private const string _KeyTermsAccepted = "termsAccepted";
        /// <summary>
        /// The field is null while the clock is fine. HandleTimeDeviationVerified creates it on an
        /// unacceptable deviation and resets it to null once an acceptable check completes it, so
        /// LoadFirstExperience only waits while it exists.
        /// </summary>
        private TaskCompletionSource<bool> _timeDeviationBlockingTcs;

        public ApplicationInitializer ApplicationInitializer { get; private set; }

        public TaskCompletionSource<bool> SplashScreenTaskCompletionSource { get; } = new TaskCompletionSource<bool>();
        public TaskCompletionSource EnvironmentSelectionTaskCompletionSource { get; } = new TaskCompletionSource();
        /// <summary>
        /// Completed by OnBellelinEnvironmentSelection; the terms screen is opened only after this
        /// resolves, so selection must run before first experience finishes.
        /// </summary>
        private TaskCompletionSource<EnvironmentType> _selectedEnvironmentTCS = new TaskCompletionSource<EnvironmentType>();

        /// <summary>
        /// Every resolve here goes through this virtual accessor except
        /// OnLineNumberSelectionIsRequired, which reads IoCService directly, so an override does
        /// not affect that call.
        /// </summary>
        public virtual IIoCService IocService => IoCService;
        protected Context Context { get; }

        /// <summary>
        /// Both arguments are required, but the base constructor receives the initializer before
        /// these null checks run, and its second argument is passed as null.
        /// </summary>
        public TvApplication(Context context, ApplicationInitializer applicationInitializer) 
            : base(applicationInitializer , null)
        {
            Context = context ?? throw new ArgumentNullException(nameof(context));
            ApplicationInitializer = applicationInitializer ?? throw new ArgumentNullException(nameof(applicationInitializer));
        }

        /// <summary>
        /// Selection is fixed to Production with no prompt, and completing the source here is what
        /// releases the terms screen. A second call would throw, because SetResult rejects an
        /// already completed source.
        /// </summary>
        protected override async Task<EnvironmentType> OnBellelinEnvironmentSelection(CancellationToken? cancellationToken)
        {
            _selectedEnvironmentTCS.SetResult(EnvironmentType.Production);
            return EnvironmentType.Production; }

        public override void Initialize(IReadOnlyList<TracingTarget> tracingTargets = default, bool enableHeartBeatManager = true)
        {
            base.Initialize(tracingTargets, enableHeartBeatManager);
            // Launch tracking runs after base initialization, so the preference counters below
            // change once per Initialize call.
            TrackApplicationStart();
        }

        /// <summary>
        /// Because this is async void, callers do not wait for navigation. ConfigureAwait(false)
        /// lets the navigation calls run off the calling thread.
        /// </summary>
        protected override async void LoadFirstExperience()
        {
            IIoCService ioc = IocService;

            if (_timeDeviationBlockingTcs?.Task is not null)
            {
                await _timeDeviationBlockingTcs.Task.ConfigureAwait(false);
            }

            INavigationService navigationService = ioc.ResolveToInstance<INavigationService>();
            // A null preferences object counts as not accepted and leads to the terms screen.
            if (Context.GetSharedPreferences(_Preferences, FileCreationMode.Private)?.GetBoolean(_KeyTermsAccepted, false) ?? false)
            {
                navigationService.StartActivityHome();
            }
            else
            {
                // If environment selection has not completed yet, the terms screen waits for it
                // here.
                if (_selectedEnvironmentTCS?.Task is not null)
                {
                    await _selectedEnvironmentTCS.Task.ConfigureAwait(false);
                }

                navigationService.StartActivityTermsAndConditions();
            }
        }

        private void TrackApplicationStart()
        {
            // On the first launch the key is missing and is stored as false. The second launch
            // finds false and sets it to true, and later launches leave it at true.
            if (!PreferencesHelper.GetPreferences(Context).Contains("appLaunchedBefore"))
            {
                PreferencesHelper.SaveBooleanValue(Context, "appLaunchedBefore", false);
            }
            else if (!PreferencesHelper.GetBooleanValue(Context, "appLaunchedBefore"))
            {
                PreferencesHelper.SaveBooleanValue(Context, "appLaunchedBefore", true);
            }

            // Example: the stored version is A and version B is running, so the flag is reset to
            // false and B is stored. Relaunching B then matches the stored version and sets the
            // flag to true.
            var trackedLaunchedVersion = PreferencesHelper.GetStringValue(Context, "trackedLaunchedVersion");
            // A null PackageManager gives a null version, which is compared against the stored
            // string like any other value.
            var currentVersion = Context.PackageManager?.GetPackageInfo(Context.PackageName, 0).VersionName;
            if (currentVersion == trackedLaunchedVersion)
            {
                var currentVersionLaunchedBefore = PreferencesHelper.GetBooleanValue(Context, "currentVersionLaunchedBefore");
                if (!currentVersionLaunchedBefore)
                {
                    PreferencesHelper.SaveBooleanValue(Context, "currentVersionLaunchedBefore", true);
                }
            }
            else
            {
                var launchedBeforeForCurrentVersion = PreferencesHelper.GetBooleanValue(Context, "currentVersionLaunchedBefore");
                if (launchedBeforeForCurrentVersion)
                {
                    PreferencesHelper.SaveBooleanValue(Context, "currentVersionLaunchedBefore", false);
                }

                PreferencesHelper.SaveStringValue(Context, "trackedLaunchedVersion", currentVersion);
            }
        }

        protected internal override Task<LineNumber> OnLineNumberSelectionIsRequired(GetLineNumbersResponse availableLineNumbers, CancellationToken? token)
        { 
            // The choice among the offered line numbers is delegated to whichever value provider
            // the container holds, and the token is passed through.
            return IoCService.ResolveToInstance<IValueProvider<GetLineNumbersResponse, LineNumber>>().GetValue(availableLineNumbers, token); 
        }

        protected override Task OnLineNumberMigrated(LineNumber lineNumber, CancellationToken? token)
        {
            return IocService.ResolveToInstance<IUINavigationService>().NeedToShowMigratedLineNumber();
        }

        protected internal override Task<bool> OnDeviceRegistrationRequired(IAccount account, CancellationToken? cancellationToken)
        {
            return IocService.ResolveToInstance<DeviceRegistrationService>().RegisterCurrentDevice();
        }

        protected override void NeedToUpdateApplication(UpdateAvailableEventArgs eventArgs)
        {
            var navigationService = IocService.ResolveToInstance<IUINavigationService>();
            // A mandatory update marks ForceUpdateShown on the shared instance. An optional one
            // stores the event args in the memory cache under UpdateEventArgsKey before the
            // recommended-update screen is requested.
            if (eventArgs.IsUpdateMandatory)
            {
                BaseApplication.Instance.ForceUpdateShown = true;
                navigationService.NeedToShowForcedUpdate();
            }
            else
            {
                var cacheService = IocService.ResolveToInstance<Services.MemoryCache.IMemoryCacheService>();
                cacheService.SaveObject("UpdateEventArgsKey", eventArgs);
                navigationService.NeedToShowRecommendedUpdate();
            }
        }

        protected override void NeedToRateApplication(AppRatingEventArgs eventArgs)
        {
            var appRatingService = IocService.ResolveToInstance<IAppRatingService>();
            // NotifyAppRatingHandled is handed over as the callback for when rating handling
            // finishes.
            appRatingService.InvokeNeedToRateApplication(NotifyAppRatingHandled);
        }

        public override async void HandleTimeDeviationVerified(DateTime? applicationTime, DateTime? correctTime, bool isDeviationAcceptable)
        {
            if (isDeviationAcceptable)
            {
                // The source is only completed while it is pending, and TrySetResult does not
                // throw if it has already finished.
                if (_timeDeviationBlockingTcs?.Task is not null && _timeDeviationBlockingTcs.Task.IsCompleted is false)
                {
                    _timeDeviationBlockingTcs.TrySetResult(true);
                }
            }
            else
            {
                IocService.ResolveToInstance<IUINavigationService>()
                    .ShowTimeDeviationError();

                // Only the first unacceptable result creates a source, so later errors show the
                // message again without replacing it. This continuation clears the field once an
                // acceptable check completes the source.
                if (_timeDeviationBlockingTcs is null)
                {
                    _timeDeviationBlockingTcs = new TaskCompletionSource<bool>();
                    await _timeDeviationBlockingTcs.Task.ConfigureAwait(false);
                    _timeDeviationBlockingTcs = null;
                }
            }
        }

        public virtual void RetryTimeCheck()
        {
            // If this check ends in an acceptable HandleTimeDeviationVerified call, the pending
            // first experience resumes.
            CheckAcceptableTimeDeviation();
        }
    }
}
