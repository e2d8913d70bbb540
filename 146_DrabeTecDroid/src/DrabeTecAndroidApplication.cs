using System;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Initializers;
using DrabeTec.Droid.Services;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Utils;
using Firebase;
using Firebase.Analytics;
using Firebase.Perf;
using Firebase.RemoteConfig;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using EnvironmentType = Selberio.Core.EnvironmentType;

namespace DrabeTec.Droid
{
    /// <summary>
    /// The Android application object. It builds the shared TvApplication once the process starts,
    /// answers the UI library's view model requests from the container and forwards the app's
    /// foreground and background moves to the shared code. Instance is set in OnCreate, so it is
    /// null before Android has created the application.
    /// </summary>
    [Application]
    public class DrabeTecAndroidApplication : BaseApplication
    {
        private readonly Lazy<IHttpClient> _HttpClient = new Lazy<IHttpClient>(() => new AndroidOkHttpClient());
        private readonly object _InitializationLock = new object();
        private Task _FirebaseInitialization;
        private TvApplication _TvApplication;

        /// <summary>
        /// Null until a consent choice is applied; then it holds whether the performance consent was
        /// given.
        /// </summary>
        private bool? _PerformanceConsentGiven;

        public static DrabeTecAndroidApplication Instance { get; private set; }

        /// <summary>
        /// Set while the sign-in page is open; the login screen completes it with the authorization
        /// code it receives.
        /// </summary>
        public TaskCompletionSource<Uri> loginTaskCompletionSource;

        /// <summary>
        /// One OkHttp-backed client for the whole process, so every initializer shares its cache.
        /// </summary>
        public IHttpClient HttpClient => _HttpClient.Value;

        public IPerformanceTracker PerformanceTracker { get; } = new FirebasePerformanceTracker();

        public IIoCService IocService => _TvApplication.IocService;

        public DrabeTecAndroidApplication()
        {
        }

        protected DrabeTecAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            Instance = this;

            // Started first, so the Initialize trace covers the whole start-up until the
            // ApplicationInitializer stops it.
            PerformanceTracker.StartAppStartupTraces();

            _TvApplication = new TvApplication(this, new ApplicationInitializer(this));

            // The container is filled here, before the first screen asks Create(Class) for its view
            // model; InitializeApplication later finds it initialized and only starts the UI.
            _TvApplication.Initialize();

            // The navigation service follows the current activity, from the first screen on, to start the next screens.
            RegisterActivityLifecycleCallbacks(IocService.ResolveToInstance<INavigationService>());
        }

        /// <summary>
        /// Marks the application initialized (OnCreate has filled the container) and starts the UI once, off the calling thread
        /// (a forced update holds start-up until it is handled); later calls do nothing.
        /// </summary>
        public void InitializeApplication()
        {
            lock (_InitializationLock)
            {
                if (IsAppInitialized)
                    return;

                SetAppInitialized(true);
            }

            StartUi();
        }

        private async void StartUi()
        {
            await Task.Run(() => _TvApplication.StartUI()).ConfigureAwait(false);
        }

        /// <summary>
        /// Initializes Firebase and fetches the remote configuration once; every caller awaits the
        /// same task.
        /// </summary>
        public Task InitFirebase()
        {
            lock (_InitializationLock)
            {
                return _FirebaseInitialization ??= InitFirebaseAsync();
            }
        }

        private async Task InitFirebaseAsync()
        {
            FirebaseApp.InitializeApp(this);

            await FirebaseRemoteConfig.Instance.Configure().ConfigureAwait(false);
        }

        /// <summary>
        /// Turns the third-party libraries on or off to match the consents the user chose.
        /// </summary>
        public void UpdateThirdPartyLibsBasedOnUserConsentChoice(ThirdPartyConsentsState thirdPartyConsentsState)
        {
            if (thirdPartyConsentsState == null)
                return;

            _PerformanceConsentGiven = thirdPartyConsentsState.Performance;

            FirebaseAnalytics.GetInstance(this).SetAnalyticsCollectionEnabled(thirdPartyConsentsState.Analytics);
            FirebasePerformance.Instance.PerformanceCollectionEnabled = thirdPartyConsentsState.Performance;
        }

        /// <summary>
        /// Stream measurement follows the performance consent; while no choice is applied it runs
        /// only when the consent screen is switched off remotely.
        /// </summary>
        public override bool IsZenrotraEnabled =>
            _PerformanceConsentGiven ?? !FirebaseRemoteConfig.Instance.IsThirdPartyConsentEnabled();

        /// <summary>
        /// The environment the user picked on the environment selection screen.
        /// </summary>
        public void EnvironmentSelected(EnvironmentType environmentType)
        {
            var navigationService = IocService.ResolveToInstance<IUINavigationService>();
            navigationService.EnvironmentSelectionResolved();

            (navigationService as UINavigationService)?.EnvironmentTaskCompletionSource?.TrySetResult(environmentType);
            _TvApplication.EnvironmentSelectionTaskCompletionSource.TrySetResult();
        }

        public void RetryTimeCheck()
        {
            _TvApplication.RetryTimeCheck();
        }

        /// <summary>
        /// A device was removed on the device removal screen: the registration waiting on it retries.
        /// </summary>
        public void OnDeviceRemoved()
        {
            var navigationService = IocService.ResolveToInstance<IUINavigationService>();
            navigationService.DeviceRemovalResolved();

            (navigationService as UINavigationService)?.DeviceRemovalTaskCompletionSource?.TrySetResult(true);
        }

        public async void NotifyHomeScreenReady()
        {
            await _TvApplication.OnHomeScreenReady().ConfigureAwait(false);
        }

        public override Java.Lang.Object Create(Class p0)
        {
            return ViewModelFactory.Create(IocService, p0);
        }

        /// <summary>
        /// Logs the user off; stored account data is cleared only when the log-off succeeds.
        /// </summary>
        public override async void RequestLogout()
        {
            var logOffUserCommand = IocService.ResolveToInstance<ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel>>();
            var response = await logOffUserCommand.Execute().ConfigureAwait(false);

            if (response?.Result?.IsSuccessful == true)
            {
                var navigationService = IocService.ResolveToInstance<IUINavigationService>();
                navigationService.LineNumberSelectionResolved();
                navigationService.MigratedLineNumberResolved();

                PreferencesHelper.ResetAccountAndSubscriptionInfo(this);
            }
        }

        public override async void OnAppMovedToBackground()
        {
            if (IsAppInitialized)
                await _TvApplication.OnPause().ConfigureAwait(false);
        }

        public override async void OnAppMovedToForeground()
        {
            if (IsAppInitialized)
                await _TvApplication.OnResume().ConfigureAwait(false);
        }
    }
}
