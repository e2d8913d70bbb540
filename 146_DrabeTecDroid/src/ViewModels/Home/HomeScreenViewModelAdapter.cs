/*
 * Serves the home hub screen by relaying banner, category-filter and swimlane data from the
 * access-point swimlanes view model into live data that the view observes. Each relay is gated on
 * a cached internet flag. Connectivity events and an async check keep that flag current, and its
 * setter shows or hides the full-screen network error and refreshes the heartbeat banner. The
 * class also loads the active account and its subscriptions into preferences, and handles app
 * rating, parental unlock and log-off. App-wide activity lifecycle callbacks pause the swimlane
 * source and detach its handlers when the bottom-navigation activity pauses, then reverse this on
 * resume, but only while the screen is not hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using AndroidX.Lifecycle;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Device;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Zenrotra;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Exceptions;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using static Bellelin.TV.Application.UseCases.LogOffUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.SwimLanes;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Providers.Interfaces;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.SwimLanes;
using IExecutionCapable = Bellelin.Core.CommandPattern.IExecutionCapable;

namespace DrabeTec.Droid.ViewModels.Home
{
    public class HomeScreenViewModelAdapter : HubViewModel, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// The six banner image locations are picked by CheckRemoteConfigAndPostHeartbeatBannerUrl:
        /// one per device form (phone or tablet) and per language (English, French, Dutch).
        /// </summary>
        private const string _HeartbeatBannerUrlValuePhoneEn = @"https://cdn.tvapp.example/images/heartbeat/heartbeat_phone_en.jpg";
        private const string _HeartbeatBannerUrlValuePhoneFr = @"https://cdn.tvapp.example/images/heartbeat/heartbeat_phone_fr.jpg";
        private const string _HeartbeatBannerUrlValuePhoneNl = @"https://cdn.tvapp.example/images/heartbeat/heartbeat_phone_nl.jpg";
        private const string _HeartbeatBannerUrlValueTabletEn = @"https://cdn.tvapp.example/images/heartbeat/heartbeat_tablet_en.jpg";
        private const string _HeartbeatBannerUrlValueTabletFr = @"https://cdn.tvapp.example/images/heartbeat/heartbeat_tablet_fr.jpg";
        private const string _HeartbeatBannerUrlValueTabletNl = @"https://cdn.tvapp.example/images/heartbeat/heartbeat_tablet_nl.jpg";
        /// <summary>
        /// Screen tag passed with every error, exception and cannot-execute report this class sends
        /// to the reporting service.
        /// </summary>
        private const string _ScreenName = "HomeScreen";

        /// <summary>
        /// Backing live data for the public accessors. Each is written only through PostValue, and
        /// a posted null means "nothing to show" for the banner ones.
        /// </summary>
        private readonly MutableLiveData _HeartbeatBannerUrl = new();
        private readonly MutableLiveData _AppRatingVisible = new();
        private readonly MutableLiveData _CategoryFiltersLiveData = new();
        private readonly MutableLiveData _BannerSwimLaneLiveData = new();
        private readonly MutableLiveData _SwimlanesLiveData = new();
        /// <summary>
        /// One-shot event carrying the result of a parental-control unlock attempt.
        /// </summary>
        private readonly SingleLiveEvent _ParentalBlockSuccessfullyUnlockedEvent = new();

        /// <summary>
        /// Null until the first load, then the latest swimlane load. LoadSwimLanesLocally reuses it
        /// while it is still running.
        /// </summary>
        private Task _LoadSwimLanesTask;
        /// <summary>
        /// Starts false and is set only through InternetIsAvailable, first by the async check
        /// started in the constructor.
        /// </summary>
        private bool _InternetIsAvailable;
        /// <summary>
        /// Cleared while the screen is hidden (OnHiddenChanged), so activity pause and resume
        /// callbacks leave the swimlane source alone in that state.
        /// </summary>
        private bool _IsActive = true;

        /// <summary>
        /// Every dependency is null-checked, and the first null one throws ArgumentNullException.
        /// The swimlane event handlers are attached before InitSubscriptions and the network
        /// handlers, and the lifecycle registration makes this instance receive callbacks for every
        /// activity of the application until OnCleared.
        /// </summary>
        public HomeScreenViewModelAdapter(ICommand<GetAccountsResponseModel> getAccountsCommand, IAppRatingService appRatingService, IParentalControlManagingService parentalControlService, IValueProvider<IParentalControlStatus> parentalControlStatusProvider, ICommand<ResponseModel> logOffUserCommand, Bellelin.Core.Commands.ICommand<IAccount, Task<ICollection<ISubscription>>> getSubscriptionsCommand, IAccountInformationProvider accountInformationProvider, IExceptionReportingService reportingService, INavigationService navigationService, IAccessPointSwimlanesViewModel accessPointSwimlanesViewModel, IExecutionCapable executionCapableGetAccountsCommand, INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            AppRatingService = appRatingService ?? throw new ArgumentNullException(nameof(appRatingService));
            ParentalControlManagingService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            ExceptionReportingService = reportingService ?? throw new ArgumentNullException(nameof(reportingService));

            GetAccountsCommand = getAccountsCommand ?? throw new ArgumentNullException(nameof(getAccountsCommand));
            ExecutionCapableGetAccountsCommand = executionCapableGetAccountsCommand ?? throw new ArgumentNullException(nameof(executionCapableGetAccountsCommand));
            GetSubscriptionsCommand = getSubscriptionsCommand ?? throw new ArgumentNullException(nameof(getSubscriptionsCommand));
            LogOffUserCommand = logOffUserCommand ?? throw new ArgumentNullException(nameof(logOffUserCommand));
            AccountInformationProvider = accountInformationProvider ?? throw new ArgumentNullException(nameof(accountInformationProvider));

            AccessPointSwimlanesViewModel = accessPointSwimlanesViewModel ?? throw new ArgumentNullException(nameof(accessPointSwimlanesViewModel));
            AccessPointSwimlanesViewModel.ShowBanner += OnBannerShown;
            AccessPointSwimlanesViewModel.ShowCategoryFilters += OnCategoryFiltersShown;
            AccessPointSwimlanesViewModel.ShowSwimlanes += OnSwimlanesShown;
            // The interactive-player switch is read from remote config once, at construction, and
            // is not refreshed later.
            AccessPointSwimlanesViewModel.IsInteractivePlayerEnabled = Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsInteractivePlayerEnabled();

            InitSubscriptions();

            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChangedLoadSwimlanes;

            // Stops the home-screen-opened performance trace now that the screen's view model
            // exists.
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.HomescreenOpened);
            DrabeTecAndroidApplication.Instance.RegisterActivityLifecycleCallbacks(this);

            CheckRemoteConfigAndPostHeartbeatBannerUrl();

            // The returned task is not awaited, so the constructor finishes with the flag still
            // false. The flag, the network error and the banner refresh follow when the provider
            // answers.
            UpdateInternetIsAvailableProperty();
        }

        protected IAccessPointSwimlanesViewModel AccessPointSwimlanesViewModel { get; }

        /// <summary>
        /// Connectivity as last reported by the provider, and the source for every online gate in
        /// this class.
        /// </summary>
        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                // Only real transitions act. Assigning the current value again neither re-shows
                // nor re-hides the error.
                if (_InternetIsAvailable == value)
                {
                    return;
                }

                // On false to true, the network error is hidden before the flag is stored. On true
                // to false, the flag is stored before the error is shown.
                if (value == true) //connection back on
                {
                    HideFullScreenError(ErrorType.NetworkError);
                }

                _InternetIsAvailable = value;

                if (value == false) //no connection
                {
                    ShowFullScreenError(ErrorType.NetworkError);
                }
                else
                {
                    // Reconnecting re-posts the heartbeat banner, which is skipped while offline.
                    CheckRemoteConfigAndPostHeartbeatBannerUrl();
                }
            }
        }
        protected INavigationService NavigationService { get; }
        protected ICommand<GetAccountsResponseModel> GetAccountsCommand { get; }
        protected IExecutionCapable ExecutionCapableGetAccountsCommand { get; }
        protected Bellelin.Core.Commands.ICommand<IAccount, Task<ICollection<ISubscription>>> GetSubscriptionsCommand { get; }
        protected ICommand<ResponseModel> LogOffUserCommand { get; }
        protected IAppRatingService AppRatingService { get; }
        protected IParentalControlManagingService ParentalControlManagingService { get; }
        protected IExceptionReportingService ExceptionReportingService { get; }
        protected IAccountInformationProvider AccountInformationProvider { get; }
        protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }
        protected IValueProvider<IParentalControlStatus> ParentalControlStatusProvider { get; }

        private void InitSubscriptions()
        {
            // Every change of the rating-needed observable re-posts the current value rather than
            // the one passed in.
            AppRatingService.NeedToRateApplication.Subscribe(needToRateApplication =>
            {
                UpdateAppRatingVisiblity();
            });
        }

        public override LiveData HeartbeatBannerUrl() => _HeartbeatBannerUrl;

        private void CheckRemoteConfigAndPostHeartbeatBannerUrl()
        {
            // Runs from the constructor before UpdateInternetIsAvailableProperty has set the flag,
            // so InternetIsAvailable is still false here and this returns without posting; the
            // InternetIsAvailable setter calls it again once the flag turns true.
            if (!InternetIsAvailable)
            {
                return;
            }

            // Remote config decides whether a banner is shown at all. When it is off, null is
            // posted so the view clears any banner already shown.
            if (Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsHeartbeatBannerEnabled())
            {
                string heartbeatBannerUrlValueResult;
                // Example: a tablet whose default locale language is "de" falls through both
                // switches to the tablet English image, and a phone set to "nl" gets the phone
                // Dutch image.
                if (DeviceUtils.IsPhone(Application.Context))
                {
                    heartbeatBannerUrlValueResult = Locale.Default.Language switch
                    {
                        "fr" => _HeartbeatBannerUrlValuePhoneFr,
                        "nl" => _HeartbeatBannerUrlValuePhoneNl,
                        _ => _HeartbeatBannerUrlValuePhoneEn
                    };
                }
                else
                {
                    heartbeatBannerUrlValueResult = Locale.Default.Language switch
                    {
                        "fr" => _HeartbeatBannerUrlValueTabletFr,
                        "nl" => _HeartbeatBannerUrlValueTabletNl,
                        _ => _HeartbeatBannerUrlValueTabletEn
                    };
                }

                _HeartbeatBannerUrl.PostValue(heartbeatBannerUrlValueResult);
            }
            else
            {
                _HeartbeatBannerUrl.PostValue(null);
            }
        }

        public override LiveData AppRatingVisible() => _AppRatingVisible;

        protected override void LoadAppRatingVisibility()
        {
            UpdateAppRatingVisiblity();
        }

        private void UpdateAppRatingVisiblity()
        {
            // Posts the service's current value, so LoadAppRatingVisibility and the observable
            // subscription both end in the same state.
            _AppRatingVisible.PostValue(AppRatingService.NeedToRateApplication.Value);
        }

        public override void OnAppRatingResult(AppRatingResult appRatingResult)
        {
            // The prompt is hidden first, whatever the result. Dismissed or Feedback snoozes the
            // rating, Rated suspends it, and any other result only hides the prompt.
            _AppRatingVisible.PostValue(false);
            if (appRatingResult == AppRatingResult.Dismissed || appRatingResult == AppRatingResult.Feedback)
            {
                AppRatingService.AppRatingSnoozed();
            }
            else if (appRatingResult == AppRatingResult.Rated)
            {
                AppRatingService.AppRatingSuspended();
            }
        }

        public override LiveData CategoryFilters() => _CategoryFiltersLiveData;

        public override LiveData BannerSwimlane() => _BannerSwimLaneLiveData;

        public override LiveData Swimlanes() => _SwimlanesLiveData;

        protected override void LoadSwimlanes()
        {
            // Passes no cancellation token, so loads started through the base class cannot be
            // cancelled from here.
            LoadSwimLanesLocally(null);
        }

        public virtual Task LoadSwimLanesLocally(CancellationToken? cancellationToken)
        {
            // Offline, the network error is shown and an already completed task is returned, so
            // awaiting callers continue at once.
            if (!InternetIsAvailable)
            {
                ShowFullScreenError(ErrorType.NetworkError);
                return Task.CompletedTask;
            }

            // A new load starts only when none has run yet or the previous one has completed.
            // Otherwise the running task is returned, so overlapping calls share a single load.
            if (_LoadSwimLanesTask?.IsCompleted ?? true)
            {
                // This handler is attached once per started load and removes itself in
                // OnNotifyHomescreenReady after the first notification.
                AccessPointSwimlanesViewModel.NotifyHomeScreenReady += OnNotifyHomescreenReady;

                _LoadSwimLanesTask = AccessPointSwimlanesViewModel.LoadSwimlanesOfCurrentAccessPointForSelectedCategory(null, cancellationToken);
                // Resumes the swimlane source right after the load is started, without waiting for
                // it.
                AccessPointSwimlanesViewModel.OnResume();
            }

            return _LoadSwimLanesTask;
        }

        public override void UnlockParentalBlock(string pin)
        {
            // Fire-and-forget: the result reaches the view only through
            // ParentalBlockSuccessfullyUnlocked.
            _ = UnlockParentalBlockAsync(pin);
        }

        protected virtual async Task UnlockParentalBlockAsync(string pin, CancellationToken? cancellationToken = default)
        {
            var unlockResult = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
            // The unlock result is posted exactly as the parental-control service returned it.
            _ParentalBlockSuccessfullyUnlockedEvent.PostValue(unlockResult);
        }

        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlockedEvent;

        protected override void LoadAccountInformation()
        {
            // Fire-and-forget: failures end up in the reporting service, not with the caller.
            _ = LoadAccountInformationAsync();
        }

        private async Task LoadAccountInformationAsync()
        {
            // The guard is checked on the separate execution-capable command, while the call
            // itself goes through GetAccountsCommand.
            if (ExecutionCapableGetAccountsCommand.CanExecute())
            {
                try
                {
                    // Get all accounts
                    var response = await GetAccountsCommand.Execute().ConfigureAwait(false);

                    // A null response or result counts as a failure, just like an unsuccessful
                    // one.
                    if (response?.Result?.IsSuccessful == true)
                    {
                        if (response.ActiveAccount is IAccount account)
                        {
                            // Load subscriptions
                            _ = LoadSubscriptionsAsync(account);
                        }

                        // Return if we don't have any issues with loading the accounts
                        return;
                    }

                    // The online and offline failures are reported differently: online the error
                    // is logged, offline the network error screen is used instead.
                    if (InternetIsAvailable)
                    {
                        // Log any issues with loading account or subscriptions to reporting service
                        ExceptionReportingService.LogCcError(response?.Result?.Error, _ScreenName, "GetAccounts");
                    }
                    else
                    {
                        // When offline, the stored account id from an earlier session is used to
                        // tag Zenrotra before the network error is shown.
                        ZenrotraOptions.SetUserId(PreferencesHelper.GetAccountId(Application.Context));
                        ShowFullScreenError(ErrorType.NetworkError);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from fetching accounts, from starting the subscription load and
                    // from the offline branch are all logged here as client-side.
                    ExceptionReportingService.LogException(e, _ScreenName, nameof(LoadAccountInformationAsync), ReportingOrigin.Client);
                }
            }
            else
            {
                ExceptionReportingService.LogCantExecute(_ScreenName, nameof(LoadAccountInformationAsync));
            }
        }

        private async Task LoadSubscriptionsAsync(IAccount account)
        {
            if (GetSubscriptionsCommand.CanExecute(account))
            {
                // The subscription call runs before the try, so only the saving steps below are
                // covered by its catch.
                var subscriptions = await GetSubscriptionsCommand.Execute(account).ConfigureAwait(false);

                try
                {
                    // A null or empty subscription list saves nothing and leaves the Zenrotra user
                    // id unchanged.
                    if (subscriptions != null && subscriptions.Any())
                    {
                        // With several subscriptions, only the first one's id is stored.
                        var selectedSubscription = subscriptions.FirstOrDefault();

                        // save account number, id and subscription
                        PreferencesHelper.SaveAccountNumber(Application.Context, account.AccountNumber);
                        PreferencesHelper.SaveAccountId(Application.Context, account.Id);
                        PreferencesHelper.SaveSubscriptionId(Application.Context, selectedSubscription?.Id);

                        // Update Zenrotra with user id
                        ZenrotraOptions.SetUserId(account.Id);
                    }
                }
                catch (Exception e)
                {
                    ExceptionReportingService.LogException(e, _ScreenName, "GetSubscriptions", ReportingOrigin.Client);
                }
            }
            else
            {
                // Save AccountNumber and AccountId without subscription
                PreferencesHelper.SaveAccountNumber(Application.Context, account.AccountNumber);
                PreferencesHelper.SaveAccountId(Application.Context, account.Id);

                ExceptionReportingService.LogCantExecute(_ScreenName, "GetSubscriptions");
            }
        }

        public override void LogOffUser()
        {
            _ = LogOffUserAsync();
        }

        private async Task LogOffUserAsync()
        {
            // A null response is treated as a failed log-off and goes to the failure branch, which
            // logs a null error.
            var logOffResult = (await LogOffUserCommand.Execute().ConfigureAwait(false))?.Result;
            if (logOffResult != null && logOffResult.IsSuccessful)
            {
                // Clean up all user information from device
                PreferencesHelper.ResetAccountAndSubscriptionInfo(Application.Context);
                MutableLogoutFlowState.PostValue(LogoutState.Success);

                // reset legal disclaimer accepted
                PreferencesHelper.ResetTermsAndConditionsAccepted(Application.Context);

                // Restart application to make the system start clean
                Application.Context.StartActivity(SplashActivity.GetIntent(Application.Context));
            }
            else
            {
                // Log any issues with logging off to reporting service
                ExceptionReportingService.LogCcError(logOffResult?.Error, _ScreenName, "LogOff");
                // Only the failure state is posted here. Stored data and the current screen stay
                // as they are.
                MutableLogoutFlowState.PostValue(LogoutState.Failure);
            }
        }

        /// <summary>
        /// Every path stops the banner-shown trace, including the offline one, which posts nothing
        /// and keeps any banner already shown.
        /// </summary>
        protected virtual void PostBanner(IHostSwimlane swimlane)
        {
            if (!InternetIsAvailable)
            {
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.BannerShown);
                return;
            }

            // A missing or empty swimlane posts null so the view hides the banner.
            if (swimlane == null || swimlane.ContentList is null || !swimlane.ContentList.Any())
            {
                _BannerSwimLaneLiveData.PostValue(null);
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.BannerShown);
                return;
            }

            // A swimlane that is not a SwimlaneViewModel makes the cast yield null, and that null
            // is posted in the last step.
            var swimlaneViewModel = swimlane as SwimlaneViewModel;
            var swimlaneItem = swimlaneViewModel?.ContentList?.FirstOrDefault();
            // Only the first item is checked. If its airing's program metadata asks to hide
            // content, the whole banner is withheld.
            if (swimlaneItem?.SwimlaneObjectAsAiring?.Program?.ProgramMetaVisibility?.ShouldHideContent() == true)
            {
                _BannerSwimLaneLiveData.PostValue(null);
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.BannerShown);
                return;
            }

            _BannerSwimLaneLiveData.PostValue(swimlaneViewModel);
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.BannerShown);
        }

        /// <summary>
        /// Online, a null collection becomes an empty list, so the view receives an empty ArrayList
        /// rather than null. Offline, nothing is posted but the trace is still stopped.
        /// </summary>
        protected virtual void PostCategoryFilter(ICollection<CategoryFilterViewModel> categoryFilters)
        {
            if (InternetIsAvailable)
            {
                _CategoryFiltersLiveData.PostValue(new ArrayList(categoryFilters?.ToList() ?? new List<CategoryFilterViewModel>()));
            }
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.CategoriesShown);
        }

        /// <summary>
        /// Offline returns early after stopping the trace. A null list shows the
        /// account-configuration error, and an empty list posts nothing. Neither of those two paths
        /// stops the first-swimlane trace.
        /// </summary>
        private void PostSwimLanes(List<IHostSwimlane> localSwimlanes)
        {
            if (!InternetIsAvailable)
            {
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.FirstSwimlaneShown);
                return;
            }

            if (localSwimlanes == null)
            {
                ShowFullScreenError(ErrorType.AccountConfiguration);
                return;
            }
            else if (!localSwimlanes.Any())
            {
                return;
            }

            // Entries that are not SwimlaneViewModel are dropped. For example, three lanes with
            // one foreign type yield two before navigation is applied.
            var swimlaneViewModels = localSwimlanes.Select(swimlane => swimlane as SwimlaneViewModel).Where(swimlane => swimlane != null).ToList();
            // Navigation is added first and pruning runs after it, so the pruning step sees the
            // lists as they are after navigation was added.
            swimlaneViewModels.AddNavigationToSwimlanes();
            swimlaneViewModels.RemoveSwimLanesWithOnlyNavigationItem();

            // The list is copied into a Java ArrayList, the form the live data carries to the
            // view.
            _SwimlanesLiveData.PostValue(new ArrayList(swimlaneViewModels));

            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.FirstSwimlaneShown);
        }

        /// <summary>
        /// Null swimlanes in the event reach PostSwimLanes as null and trigger the
        /// account-configuration error.
        /// </summary>
        private void OnSwimlanesShown(object sender, ShowSwimlanesEventArgs e) => PostSwimLanes(e.Swimlanes?.ToList());

        /// <summary>
        /// Filters that are not CategoryFilterViewModel are discarded, and a null collection stays
        /// null, which PostCategoryFilter turns into an empty list.
        /// </summary>
        private void OnCategoryFiltersShown(object sender, ShowCategoryFiltersEventArgs e) => PostCategoryFilter(e.CategoryFilters?.Select(s => s as CategoryFilterViewModel).Where(s => s != null).ToList());

        private void OnBannerShown(object sender, ShowBannerSwimlaneEventArgs e) => PostBanner(e.BannerSwimlane);

        /// <summary>
        /// Forwards the readiness notification to the application, then detaches so it fires once
        /// per load that attached it.
        /// </summary>
        private void OnNotifyHomescreenReady(object sender, EventArgs e)
        {
            DrabeTecAndroidApplication.Instance.NotifyHomeScreenReady();
            AccessPointSwimlanesViewModel.NotifyHomeScreenReady -= OnNotifyHomescreenReady;
        }

        /// <summary>
        /// Only the internet part of the new network information is used, and it goes through the
        /// setter's transition logic.
        /// </summary>
        private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e) => InternetIsAvailable = e.NewValue.IsConnectedToInternet;

        /// <summary>
        /// Reloads swimlanes on any event that reports internet. LoadSwimLanesLocally still checks
        /// the cached flag, so the load proceeds only if OnNetworkInformationChanged has already
        /// set it to true.
        /// </summary>
        private void OnNetworkInformationChangedLoadSwimlanes(object sender, NetworkInformationChangedEventArgs e)
        {
            if (e.NewValue.IsConnectedToInternet)
            {
                LoadSwimlanes();
            }
        }

        /// <summary>
        /// All three click kinds open the same destination through the navigation service.
        /// </summary>
        protected override void MoreInfoButtonClicked(SwimlaneItem swimlaneItem) => NavigationService.StartActivityForSwimlaneItem(swimlaneItem);

        protected override void SwimlaneItemClicked(SwimlaneItem swimlaneItem) => NavigationService.StartActivityForSwimlaneItem(swimlaneItem);

        protected override void WatchButtonClicked(SwimlaneItem swimlaneItem) => NavigationService.StartActivityForSwimlaneItem(swimlaneItem);

        protected override void OnHiddenChanged(Java.Lang.Boolean isHidden)
        {
            // Showing the screen marks it active and resumes the swimlane source. Hiding it does
            // the opposite, which also stops the lifecycle callbacks from touching the source.
            if (isHidden == Java.Lang.Boolean.False)
            {
                _IsActive = true;
                AccessPointSwimlanesViewModel.OnResume();
            }
            else
            {
                _IsActive = false;
                AccessPointSwimlanesViewModel.OnPause();
            }
        }

        /// <summary>
        /// Mirrors SubscribeOnActivityResumed. When both run only for the bottom-navigation
        /// activity while active, the three handlers are detached and re-attached in pairs instead
        /// of being stacked.
        /// </summary>
        private void UnsubscribeOnActivityPaused(Activity activity)
        {
            if (!_IsActive)
            {
                return;
            }

            // Other activities pausing leave the swimlane source and its handlers untouched.
            if (activity is Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationActivity)
            {
                AccessPointSwimlanesViewModel.OnPause();
                AccessPointSwimlanesViewModel.ShowBanner -= OnBannerShown;
                AccessPointSwimlanesViewModel.ShowCategoryFilters -= OnCategoryFiltersShown;
                AccessPointSwimlanesViewModel.ShowSwimlanes -= OnSwimlanesShown;
            }
        }

        private void SubscribeOnActivityResumed(Activity activity)
        {
            if (!_IsActive)
            {
                return;
            }

            // Re-attaches the handlers before resuming the source, so data it raises on resume
            // reaches this class.
            if (activity is Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationActivity)
            {
                AccessPointSwimlanesViewModel.ShowBanner += OnBannerShown;
                AccessPointSwimlanesViewModel.ShowCategoryFilters += OnCategoryFiltersShown;
                AccessPointSwimlanesViewModel.ShowSwimlanes += OnSwimlanesShown;
                AccessPointSwimlanesViewModel.OnResume();
            }
            // Runs for any resumed activity while active, so connectivity changes missed in the
            // background are picked up on return.
            UpdateInternetIsAvailableProperty();
        }

        //IActivityLifecycleCallbacks
        void Application.IActivityLifecycleCallbacks.OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityDestroyed(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPaused(Activity activity)
        {
            // Called for every activity in the application, not only this screen's. The filtering
            // happens in UnsubscribeOnActivityPaused.
            UnsubscribeOnActivityPaused(activity);
        }

        void Application.IActivityLifecycleCallbacks.OnActivityResumed(Activity activity)
        {
            // Called for every activity in the application. The filtering happens in
            // SubscribeOnActivityResumed.
            SubscribeOnActivityResumed(activity);
        }

        void Application.IActivityLifecycleCallbacks.OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStarted(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStopped(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPostCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPostDestroyed(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPostPaused(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPostResumed(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPostSaveInstanceState(Activity activity, Bundle outState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPostStarted(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPostStopped(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPreCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPreDestroyed(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPrePaused(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPreResumed(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPreSaveInstanceState(Activity activity, Bundle outState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPreStarted(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPreStopped(Activity activity)
        {
        }

        /// <summary>
        /// Detaches both network handlers and the lifecycle registration before the base cleanup,
        /// so no provider events or activity callbacks reach a cleared instance through these
        /// subscriptions.
        /// </summary>
        protected override void OnCleared()
        {
            NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
            NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChangedLoadSwimlanes;
            DrabeTecAndroidApplication.Instance.UnregisterActivityLifecycleCallbacks(this);
            base.OnCleared();
        }

        /// <summary>
        /// Asks the provider directly instead of waiting for a change event. The result is assigned
        /// through the setter, so a changed value hides or shows the network error and refreshes
        /// the banner.
        /// </summary>
        private async Task UpdateInternetIsAvailableProperty()
        {
            // ConfigureAwait(false) lets the assignment and the setter's side effects run on
            // whatever thread completes the provider call.
            var internetIsAvailable = await NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
            InternetIsAvailable = internetIsAvailable;
        }
    }
}
