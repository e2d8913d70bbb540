/*
 * Builds and publishes the bottom navigation state: the list of tabs, the current user type and an
 * encrypted line number, each posted to its own LiveData for the UI to observe. The tab list
 * depends on a user type read from preferences and then from the account provider, and on Firebase
 * Remote Config flags. Failures while building it can show a full-screen error in place of the
 * tabs. Consents are loaded once per instance. Each answer the consents view model reports is
 * queued, and one queued answer at a time leads to a tailor-made consent screen, but only while
 * the Home tab is selected and the view has focus. The constructor also registers with the
 * navigation service and subscribes to consent changes; OnCleared removes that subscription.
 */
using AndroidX.Lifecycle;
using Selberio.Core;
using Firebase;
using Firebase.Iid;
using Firebase.RemoteConfig;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.Utils;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.PushNotification.SDK;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API.Consent;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Providers.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Utils;
using Android.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using IExecutionCapable = Bellelin.Core.CommandPattern.IExecutionCapable;
using IResult = Bellelin.PushNotification.SDK.IResult;

namespace DrabeTec.Droid.ViewModels.Home
{
    public class BottomNavigationViewModelAdapter : BottomNavigationViewModel
    {
        private const string ComponentName = nameof(BottomNavigationViewModelAdapter);
        /// <summary>
        /// Tab ids passed to each TabBarItem beside its TabBarType.
        /// </summary>
        private const string TabBarItemIdHome = "home";
        private const string TabBarItemIdTvGuide = "tvGuide";
        private const string TabBarItemIdLiveTv = "liveTv";
        private const string TabBarItemIdExplore = "explore";
        private const string TabBarItemIdRecordings = "recordings";
        private const string TabBarItemIdMyVideos = "myVideos";
        private const string TabBarItemIdSearch = "search";

        private readonly ICommand<GetAccountsResponseModel> _GetAccountsCommand;
        private readonly IUINavigationService _NavigationService;
        private readonly IValueProvider<EnvironmentType> _ReadOnlyEnvironmentProvider;
        private readonly IConsentsViewModel _ConsentsViewModel;
        private readonly IConsentViewModel _ConsentViewModel;
        private readonly IValueProvider<LineNumber> _LineNumberValueProvider;
        /// <summary>
        /// Set on the first CheckForConsents call so that consents load at most once per instance,
        /// even if that load fails.
        /// </summary>
        private bool _IsLoadConsentsCalled;

        protected virtual IAccountInformationProvider AccountInformationProvider { get; private set; }
        protected virtual IExceptionReportingService ExceptionReportingService { get; private set; }
        protected virtual MutableLiveData TabBarItemsLiveData { get; } = new MutableLiveData();
        protected virtual MutableLiveData UserTypeLiveData { get; } = new MutableLiveData();
        protected virtual MutableLiveData EncryptedLineNumberLiveData { get; } = new MutableLiveData();
        protected IContextualCommand<RegisterWithBellelinPushNotificationServiceParameters, IResult> RegisterPnsCommand { get; }

        public BottomNavigationViewModelAdapter(IAccountInformationProvider accountInformationProvider,
                                                ICommand<GetAccountsResponseModel> getAccountsCommand,
                                                IUINavigationService navigationService,
                                                IExceptionReportingService exceptionReportingService,
                                                IValueProvider<EnvironmentType> readOnlyEnvironmentProvider,
                                                IContextualCommand<RegisterWithBellelinPushNotificationServiceParameters,
                                                    IResult> registerPnsCommand,
                                                IConsentsViewModel consentsViewModel,
                                                IConsentViewModel consentViewModel,
                                                IValueProvider<LineNumber> lineNumberValueProvider)
        {
            // Every dependency is required, and a null one stops construction with an exception.
            AccountInformationProvider = accountInformationProvider ?? throw new ArgumentNullException(nameof(accountInformationProvider));
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            // Registers this instance with the navigation service; ResetNavigationHandler repeats
            // the same call to register again.
            this.InitNavigationHandler(navigationService);
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _GetAccountsCommand = getAccountsCommand ?? throw new ArgumentException(nameof(getAccountsCommand));
            _ReadOnlyEnvironmentProvider = readOnlyEnvironmentProvider ?? throw new ArgumentNullException(nameof(readOnlyEnvironmentProvider));
            _ConsentsViewModel = consentsViewModel ?? throw new ArgumentNullException(nameof(consentsViewModel));
            // Answers reported through this event feed _ConsentsToProcess; the handler is removed
            // in OnCleared.
            _ConsentsViewModel.PropertyChanged += OnConsentsViewModelPropertyChanged;
            _ConsentViewModel = consentViewModel ?? throw new ArgumentNullException(nameof(consentViewModel));
            _LineNumberValueProvider = lineNumberValueProvider ?? throw new ArgumentNullException(nameof(lineNumberValueProvider));
            RegisterPnsCommand = registerPnsCommand ?? throw new ArgumentNullException(nameof(registerPnsCommand));

            // Makes sure the application singleton is initialized before any member below relies
            // on it.
            if (!DrabeTecAndroidApplication.Instance.IsAppInitialized)
                DrabeTecAndroidApplication.Instance.InitializeApplication();
        }

        public override void ResetNavigationHandler()
        {
            this.InitNavigationHandler(_NavigationService);
        }

        public override void RegisterFirebaseTokenOnPNS()
        {
            ExecuteRegisterFirebaseTokenOnPNS();
        }

        /// <summary>
        /// Sends the current Firebase token to the push notification service through
        /// RegisterPnsCommand.
        /// </summary>
        public async Task ExecuteRegisterFirebaseTokenOnPNS()
        {
            string token = FirebaseInstanceId.Instance.Token;
            // With no token yet there is nothing to register, so the method only logs and stops.
            if (token == null)
            {
                Log.Error("FIREBASE-PNS", "Firebase Exception! TOKEN is null");
                return;
            }

            var pnsRegistrationResult = await RegisterPnsCommand.Execute(
                new RegisterWithBellelinPushNotificationServiceParameters {FirebaseToken = token})
                .ConfigureAwait(false);

            // A failed registration is reported but not retried here.
            if (!pnsRegistrationResult.IsSuccessful)
            {
                ExceptionReportingService.LogException(new FirebaseException("Could not register to Bellelin PNS"),
                    pnsRegistrationResult.Error.Message);
            }
        }

        public override LiveData TabBarItems => TabBarItemsLiveData;
        public override LiveData CurrentUserType => UserTypeLiveData;
        public override LiveData EncryptedLineNumber => EncryptedLineNumberLiveData;

        /// <summary>
        /// Builds and posts the tabs, then starts the one-time consent load.
        /// </summary>
        public override void LoadTabBarItems()
        {
            LoadTabBarItems(null);
            CheckForConsents(CancellationToken.None);
        }

        public override void LoadAdobeTrackingInformation()
        {
            GetEncryptedLineNumber();
        }

        public override void LogErrorMessage(String message, Java.Lang.Throwable exception)
        {
            ExceptionReportingService.LogException(exception, ComponentName, message);
        }

        /// <summary>
        /// PostValue lets this run after ConfigureAwait(false) off the main thread.
        /// </summary>
        protected virtual async Task LoadTabBarItems(CancellationToken? cancellationToken)
        {
            var loadedTabBarItems = await GenerateTabBarItemList(cancellationToken).ConfigureAwait(false);
            TabBarItemsLiveData.PostValue(loadedTabBarItems);
        }

        protected virtual async Task<ArrayList> GenerateTabBarItemList(CancellationToken? cancellationToken)
        {
            // Fallback user type from the stored profile, used when the provider call below throws
            // before returning.
            var userType = UIUserTypeStringToHostUserTypeMapper.Map(Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType.GetUserTypeFromValue(PreferencesHelper.GetUserProfile(Android.App.Application.Context)));
            var tabBarList = new ArrayList();

            try
            {
                // On success the provider's user type replaces the fallback and is also posted for
                // observers. An InvalidOperationException is ignored, so the fallback stays.
                userType = await AccountInformationProvider.GetUserType().ConfigureAwait(false);
                UserTypeLiveData.PostValue(HostUserTypeToUIUserTypeMapper.Map(userType));
            }
            catch (InvalidOperationException) { }
            catch (Exception exception)
            {
                // A network failure shows a network error screen but still builds the tabs from
                // the fallback user type.
                if (exception.GetBaseException() is System.Net.WebException)
                {
                    ShowFullScreenError(ErrorType.NetworkError);
                }
                else
                {
                    ExceptionReportingService.LogException(exception, ComponentName, nameof(GenerateTabBarItemList));
                    // Without a pending login completion source, an account configuration error is
                    // shown only if the line number is provisioned on BEP. With one, it is cleared
                    // and the error is always shown. Either error returns an empty list.
                    if (DrabeTecAndroidApplication.Instance.loginTaskCompletionSource == null)
                    {
                        var lineNumber = await _LineNumberValueProvider.GetValue().ConfigureAwait(false);
                        if (lineNumber.IsProvisionedOnBEP)
                        {
                            ShowFullScreenError(ErrorType.AccountConfiguration);
                            return tabBarList;
                        }
                    }
                    else
                    {
                        DrabeTecAndroidApplication.Instance.loginTaskCompletionSource = null;
                        ShowFullScreenError(ErrorType.AccountConfiguration);
                        return tabBarList;
                    }
                }
            }

            // Fixed order before Search is added: Home, LiveTv, optional Explore, TvGuide, then
            // optional Recordings and MyVideos.
            var itemHome = new TabBarItem(TabBarItemIdHome, TabBarType.Home);
            var itemTvGuide = new TabBarItem(TabBarItemIdTvGuide, TabBarType.Tvguide);
            var itemLiveTv = new TabBarItem(TabBarItemIdLiveTv, TabBarType.Livetv);

            //populate default tabs
            tabBarList.Add(itemHome);
            tabBarList.Add(itemLiveTv);

            //explore
            if (FirebaseRemoteConfig.Instance.IsExploreTabEnabled())
            {
                var itemExplore = new TabBarItem(TabBarItemIdExplore, TabBarType.Explore);
                tabBarList.Add(itemExplore);
            }

            tabBarList.Add(itemTvGuide);

            // Recordings and MyVideos are offered only to UAot users, each behind its own Remote
            // Config flag.
            if (userType == DrabeTec.Host.Common.Enums.UserType.UAot)
            {
                if (FirebaseRemoteConfig.Instance.IsRecordingsTabEnabled())
                {
                    var itemRecording = new TabBarItem(TabBarItemIdRecordings, TabBarType.Recordings);
                    tabBarList.Add(itemRecording);
                }
                if (FirebaseRemoteConfig.Instance.IsMyVideosTabEnabled())
                {
                    var itemMyVideos = new TabBarItem(TabBarItemIdMyVideos, TabBarType.Myvideos);
                    tabBarList.Add(itemMyVideos);
                }
            }

            var tabBarListSize = tabBarList.Size();

            // Search is added only while fewer than five tabs exist. Example: Home, LiveTv,
            // TvGuide gives three tabs, so Search becomes the third of four. With Explore added
            // there are four, and Search becomes the third of five.
            if (FirebaseRemoteConfig.Instance.IsSearchTabEnabled() && tabBarListSize < 5)
            {
                var itemSearch = new TabBarItem(TabBarItemIdSearch, TabBarType.Searchfourtabs);

                // Searchfourtabs is the default; a list that already has four tabs, and so will
                // end with five, takes the Search type instead.
                if (tabBarListSize == 4)
                {
                    itemSearch = new TabBarItem(TabBarItemIdSearch, TabBarType.Search);
                }

                // Inserted at index 2, just after Home and LiveTv, so the later tabs shift right.
                tabBarList.Add(2, itemSearch);
            }
            else if (FirebaseRemoteConfig.Instance.IsSearchTabEnabled() && tabBarListSize >= 5)
            {
                // With five or six tabs already present, Search is skipped and the skip is logged.
                ExceptionReportingService.LogCantExecute(ComponentName, "Can't add more than 5 items to bottom navigation bar");
            }

            return tabBarList;
        }

        protected virtual async Task GetEncryptedLineNumber()
        {
            // If the command reports that it cannot execute, the call is logged and no value is
            // posted.
            if (_GetAccountsCommand is IExecutionCapable execution && !execution.CanExecute())
            {
                ExceptionReportingService.LogCantExecute(ComponentName, $"{nameof(_GetAccountsCommand)}");
                return;
            }

            try
            {
                var getAccountResult = await _GetAccountsCommand.Execute().ConfigureAwait(false);
                // Null-conditional access covers a missing response; a null or unsuccessful result
                // goes to the else branch.
                var domainModelResult = getAccountResult?.Result;
                if (domainModelResult != null && domainModelResult.IsSuccessful)
                {
                    // The active account's number is formatted and encrypted before it is posted.
                    string lineNumber = getAccountResult.ActiveAccount.AccountNumber;
                    EncryptedLineNumberLiveData.PostValue(LineNumberUtils.FormatAndEncryptLineNumber(lineNumber));
                }
                else
                {
                    // Error may be null here when the response itself was null.
                    ExceptionReportingService.LogCcError(domainModelResult?.Error, ComponentName, $"{nameof(_GetAccountsCommand)}");
                }
            }
            catch (Exception exception)
            {
                ExceptionReportingService.LogException(exception, ComponentName, $"{nameof(_GetAccountsCommand)}");
            }
        }

        protected override void OnCleared()
        {
            // Removes the handler added in the constructor, so the consents view model no longer
            // calls back into this cleared instance.
            _ConsentsViewModel.PropertyChanged -= OnConsentsViewModelPropertyChanged;
            base.OnCleared();
        }

        protected bool IsHomeTabSelected { get; private set; }
        protected bool IsViewOnFocus { get; private set; }
        /// <summary>
        /// Gate for ProcessConsents: consent screens open only on the focused Home tab.
        /// </summary>
        protected bool IsHomeTabAndViewOnFocus => IsHomeTabSelected && IsViewOnFocus;

        private void OnConsentsViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to ConsentSubjectAnswers matter; other properties are ignored.
            if (e.PropertyName != nameof(_ConsentsViewModel.ConsentSubjectAnswers))
                return;

            ReadOnlyObservableCollection<ConsentSubjectAnswer> consentSubjectAnswers = _ConsentsViewModel.ConsentSubjectAnswers;

            if (consentSubjectAnswers == null)
                return;

            // Every answer is queued, but one ProcessConsents call opens at most one. The rest
            // wait for later triggers such as a tab change or a resume.
            foreach (var consentSubjectAnswer in consentSubjectAnswers)
            {
                _ConsentsToProcess.Enqueue(consentSubjectAnswer);
            }

            ProcessConsents(CancellationToken.None);
        }

        /// <summary>
        /// Single-slot semaphore, so that at most one ProcessConsents call dequeues and navigates
        /// at a time.
        /// </summary>
        private readonly SemaphoreSlim _ConsentsProcessingLockObject = new SemaphoreSlim(1, 1);
        private readonly ConcurrentQueue<ConsentSubjectAnswer> _ConsentsToProcess = new ConcurrentQueue<ConsentSubjectAnswer>();

        public override void OnSelectedTabBarTypeChanged(TabBarType tabType)
        {
            // Leaving Home closes the gate; returning to Home retries any queued answer.
            IsHomeTabSelected = tabType == TabBarType.Home;
            ProcessConsents(CancellationToken.None);
        }

        public override void OnViewResumed()
        {
            base.OnViewResumed();
            // Focus is set after the base call, then queued consents get a chance to show.
            IsViewOnFocus = true;
            ProcessConsents(CancellationToken.None);
        }

        public override void OnViewPaused()
        {
            // Clearing focus first stops ProcessConsents from navigating while the view pauses.
            IsViewOnFocus = false;
            base.OnViewPaused();
        }

        private async Task CheckForConsents(CancellationToken cancellationToken)
        {
            var appLaunchedBefore = false;
            var currentVersionLaunchedBefore = false;
            try
            {
                // Returns early on any call after the first.
                if (_IsLoadConsentsCalled)
                    return;

                _IsLoadConsentsCalled = true;

                appLaunchedBefore = PreferencesHelper.GetBooleanValue(Android.App.Application.Context, nameof(appLaunchedBefore));
                currentVersionLaunchedBefore = PreferencesHelper.GetBooleanValue(Android.App.Application.Context, nameof(currentVersionLaunchedBefore));

                // FirstTimeInstall unless both preference flags are true; only then is it
                // RegularBoot.
                var useCase = !appLaunchedBefore ? UseCase.FirstTimeInstall : !currentVersionLaunchedBefore ? UseCase.FirstTimeInstall : UseCase.RegularBoot;

                await _ConsentsViewModel.LoadData(useCase, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Log.Error(nameof(CheckForConsents), $"Exception loading consents ({exception})");

                // Adds the chosen use case and both flags to the Crashlytics log before the
                // exception is reported.
                Firebase.Crashlytics.FirebaseCrashlytics.Instance.Log(
                    "Use case: " + (!appLaunchedBefore ? UseCase.FirstTimeInstall : !currentVersionLaunchedBefore ? UseCase.FirstTimeInstall : UseCase.RegularBoot) +
                    "\nAppLaunchedBefore: " + appLaunchedBefore +
                    "\nCurrentVersionLaunchedBefore: " + currentVersionLaunchedBefore);

                ExceptionReportingService.LogException(exception, ComponentName, nameof(CheckForConsents));
            }
        }

        private async Task ProcessConsents(CancellationToken cancellationToken)
        {
            // Returns without taking the lock when the gate is closed, leaving the queue
            // untouched.
            if (!IsHomeTabAndViewOnFocus)
                return;

            // Waits for the semaphore; the finally block always releases it.
            await _ConsentsProcessingLockObject.WaitAsync(cancellationToken).ConfigureAwait(false);

            try
            {
                // Dequeues a single answer and skips null entries; an empty queue does nothing.
                if (_ConsentsToProcess.TryDequeue(out ConsentSubjectAnswer consentSubjectAnswer) && consentSubjectAnswer != null)
                {
                    _ConsentViewModel.ConsentSubjectIdentifier = consentSubjectAnswer.ConsentSubject.Id;
                    // The identifier is set before navigation so that the consent view model knows
                    // which subject to show.
                    _NavigationService.NeedToShowTailorMadeConsent();
                }
            }
            finally
            {
                _ConsentsProcessingLockObject.Release();
            }
        }
    }
}
