/*
 * Adapts a shared swimlane view model to an Android category page. It subscribes to the access
 * point view model's banner and swimlane events, filters and reshapes what they carry, and posts
 * the result to live data the page observes. Loading for a category filter runs only while the
 * internet is available. Availability is tracked from network change events and rechecked on
 * activity resume; losing it shows a full-screen network error and regaining it hides that error.
 * Application-wide activity callbacks and the page's hidden state drive pause and resume of the
 * underlying view model, and subscriptions are dropped in OnDestroyView and OnCleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Java.Lang;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Filter;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Models.SwimLanes;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.ViewModels.SwimLanes;

namespace DrabeTec.Droid.ViewModels.Home;

public class CategorySwimlanesViewModelAdapter : CategoryPageViewModel, Application.IActivityLifecycleCallbacks
{
    #region Fields

    /// <summary>
    /// Holds the last load started; a new load starts only after it completes, so filter changes
    /// made while a load runs start no new load.
    /// </summary>
    private Task _LoadSwimLanesTask;
    private CategoryFilterViewModel _SelectedCategory;
    private bool _InternetIsAvailable;
    /// <summary>
    /// Starts true and is cleared while the page is hidden; while false, the activity pause and
    /// resume callbacks do nothing.
    /// </summary>
    private bool _IsActive = true;

    #endregion

    #region Properties

    protected MutableLiveData BannerSwimLaneLiveEvent { get; } = new();
    protected MutableLiveData SwimLanesLiveEvent { get; } = new();
    private readonly SingleLiveEvent _ParentalBlockSuccessfullyUnlockedEvent = new();

    #endregion

    public CategorySwimlanesViewModelAdapter(IParentalControlManagingService parentalControlService,
        IValueProvider<IParentalControlStatus> parentalControlStatusProvider, 
        INavigationService navigationService,
        IAccessPointSwimlanesViewModel accessPointSwimlanesViewModel,
        INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
    {
        ParentalControlManagingService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
        ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
        NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        AccessPointSwimlanesViewModel = accessPointSwimlanesViewModel ?? throw new ArgumentNullException(nameof(accessPointSwimlanesViewModel));
        // The interactive player flag is read from remote config only here, at construction.
        AccessPointSwimlanesViewModel.IsInteractivePlayerEnabled = FirebaseRemoteConfig.Instance.IsInteractivePlayerEnabled();
        NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));

        // Subscriptions are made before the first connectivity check so that a network change
        // during that check is not missed.
        InitSubscriptions();
        // The check is not awaited, so InternetIsAvailable stays false until it finishes; a load
        // requested before then shows the network error instead.
        _ = UpdateInternetIsAvailableProperty();

        // Registering with the application delivers callbacks for every activity, not just this
        // page's; OnCleared unregisters.
        DrabeTecAndroidApplication.Instance.RegisterActivityLifecycleCallbacks(this);
    }

    protected INavigationService NavigationService { get; }

    protected CategoryFilterViewModel SelectedCategory => _SelectedCategory;

    protected IParentalControlManagingService ParentalControlManagingService { get; }

    protected IValueProvider<IParentalControlStatus> ParentalControlStatusProvider { get; }

    protected IAccessPointSwimlanesViewModel AccessPointSwimlanesViewModel { get; }

    protected bool InternetIsAvailable
    {
        get => _InternetIsAvailable;
        private set
        {
            // Unchanged values return early, so repeated reports of the same state never re-show
            // or re-hide the error.
            if(_InternetIsAvailable == value)
                return;

            // The error is hidden before the field becomes true and shown after it becomes false,
            // so it is only shown while the stored value is false.
            if(value)
                HideFullScreenError(ErrorType.NetworkError);

            _InternetIsAvailable = value;

            if(!value)
                ShowFullScreenError(ErrorType.NetworkError);
        }
    }

    protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }

    #region Methods

    private void InitSubscriptions(CancellationToken? cancellationToken = null)
    {
        AccessPointSwimlanesViewModel.ShowBanner += OnBannerShown;
        AccessPointSwimlanesViewModel.ShowSwimlanes += OnSwimlanesShown;

        NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
    }

    /// <inheritdoc />
    public override LiveData BannerSwimlane()
    {
        return BannerSwimLaneLiveEvent;
    }

    /// <inheritdoc />
    public override LiveData Swimlanes()
    {
        return SwimLanesLiveEvent;
    }

    protected override void LoadSwimlanesForCategoryFilter(CategoryFilter categoryFilter)
    {
        if(!InternetIsAvailable)
        {
            ShowFullScreenError(ErrorType.NetworkError);
            return;
        }

        // The selection is stored even when a load is already running, but that running load keeps
        // the category it started with.
        _SelectedCategory = categoryFilter as CategoryFilterViewModel;

        // With no previous task the null check yields false and a load starts; an unfinished task
        // ends the call here.
        if(!_LoadSwimLanesTask?.IsCompleted ?? false)
        {
            return;
        }

        _LoadSwimLanesTask = AccessPointSwimlanesViewModel.LoadSwimlanesOfCurrentAccessPointForSelectedCategory(SelectedCategory);
        AccessPointSwimlanesViewModel.OnResume();
    }

    /// <inheritdoc />
    public override void UnlockParentalBlock(string pin)
    {
        // Fire-and-forget: the task is discarded, and the outcome reaches the page only through
        // ParentalBlockSuccessfullyUnlocked.
        _ = UnlockParentalBlockAsync(pin);
    }

    protected virtual async Task UnlockParentalBlockAsync(
        string pin,
        CancellationToken? cancellationToken = null)
    {
        // ConfigureAwait(false) may continue off the main thread, which is why the result goes out
        // with PostValue rather than SetValue.
        var unlockingSuccessful = await ParentalControlManagingService
            .DisableParentalControlTemporarilyIfNeeded(pin)
            .ConfigureAwait(false);

        _ParentalBlockSuccessfullyUnlockedEvent.PostValue(unlockingSuccessful);
    }

    public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlockedEvent;

    protected virtual void PostBanner(IHostSwimlane swimlane)
    {
        // A missing or empty swimlane posts null, which clears any banner shown earlier.
        if(swimlane?.ContentList == null || !swimlane.ContentList.Any())
        {
            BannerSwimLaneLiveEvent.PostValue(null);
            return;
        }

        // A swimlane that is not a SwimlaneViewModel leaves this null, and since hideSwimlane is
        // then null too, null is posted as the banner.
        var displayableSwimlane = swimlane as SwimlaneViewModel;
        var firstSwimlaneItem = displayableSwimlane?.ContentList?.FirstOrDefault();
        
        // IsHidden
        var hideSwimlane = firstSwimlaneItem?
            .SwimlaneObjectAsAiring?.Program?.ProgramMetaVisibility?.ShouldHideContent();

        // Only the first item decides; if any link in the chain is null, the banner is shown.
        if(hideSwimlane.GetValueOrDefault())
        {
            BannerSwimLaneLiveEvent.PostValue(null);
            return;
        }

        BannerSwimLaneLiveEvent.PostValue(displayableSwimlane);
    }

    protected virtual void PostSwimLanes(List<IHostSwimlane> localSwimlanes)
    {
        switch(localSwimlanes)
        {
            // Null swimlanes are treated as an account configuration problem, while an empty list
            // leaves the last posted swimlanes in place.
            case null:
                ShowFullScreenError(ErrorType.AccountConfiguration);
                return;
            case { Count: <= 0 }:
                return;
        }

        // Entries of other types are dropped, so three lanes with one foreign type post two.
        var swimLanes = localSwimlanes
            .Select(swimlane => swimlane as SwimlaneViewModel)
            .Where(swimlane => swimlane is not null)
            .ToList();
        
        swimLanes.AddNavigationToSwimlanes();
        // This runs after navigation items are added, so the removal sees them.
        swimLanes.RemoveSwimLanesWithOnlyNavigationItem();

        // The list is wrapped in a Java ArrayList before crossing into the Java LiveData.
        SwimLanesLiveEvent.PostValue(new ArrayList(swimLanes));
    }

    private void OnSwimlanesShown(object sender, ShowSwimlanesEventArgs e)
    {
        // A null event list stays null through ?. and so reaches the account configuration error.
        PostSwimLanes(e.Swimlanes?.ToList());
    }

    private void OnBannerShown(object sender, ShowBannerSwimlaneEventArgs e)
    {
        PostBanner(e.BannerSwimlane);
    }

    private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
    {
        InternetIsAvailable = e.NewValue.IsConnectedToInternet;
    }

    /// <summary>
    /// More info, item click and watch all lead to the same navigation for the clicked item.
    /// </summary>
    protected override void MoreInfoButtonClicked(SwimlaneItem swimlaneItem)
    {
        NavigationService.StartActivityForSwimlaneItem(swimlaneItem);
    }

    protected override void SwimlaneItemClicked(SwimlaneItem swimlaneItem)
    {
        NavigationService.StartActivityForSwimlaneItem(swimlaneItem);
    }

    protected override void WatchButtonClicked(SwimlaneItem swimlaneItem)
    {
        NavigationService.StartActivityForSwimlaneItem(swimlaneItem);
    }
    /// <summary>
    /// Only the view model's events are unhooked and it is disposed; the network subscription and
    /// activity callbacks live on until OnCleared.
    /// </summary>
    protected override void OnDestroyView()
    {
        AccessPointSwimlanesViewModel.ShowBanner -= OnBannerShown;
        AccessPointSwimlanesViewModel.ShowSwimlanes -= OnSwimlanesShown;
        AccessPointSwimlanesViewModel.Dispose();
    }

    protected override void OnCleared()
    {
        base.OnCleared();
        NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
        DrabeTecAndroidApplication.Instance.UnregisterActivityLifecycleCallbacks(this);
    }

    #endregion

    protected override void OnHiddenChanged(Java.Lang.Boolean isHidden)
    {
        if(isHidden == Java.Lang.Boolean.False)
        {
            _IsActive = true;
            // Showing the page resumes the view model and hiding it pauses it, independent of
            // activity callbacks.
            AccessPointSwimlanesViewModel.OnResume();
        }
        else
        {
            _IsActive = false;
            AccessPointSwimlanesViewModel.OnPause();
        }
    }

    #region ActivityLifecycle Callbacks

    public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
    { }

    public void OnActivityDestroyed(Activity activity)
    { }

    public void OnActivityPaused(Activity activity)
    {
        if(!_IsActive)
            return;

        // Pausing is limited to BottomNavigationActivity so that other activities pausing do not
        // stop the swimlanes.
        if(activity is not BottomNavigationActivity)
            return;

        AccessPointSwimlanesViewModel.OnPause();
    }

    public void OnActivityResumed(Activity activity)
    {
        if(!_IsActive)
            return;

        // Resume is limited to BottomNavigationActivity, but connectivity is rechecked after any
        // activity resumes while the page is active.
        if(activity is BottomNavigationActivity)
            AccessPointSwimlanesViewModel.OnResume();

        _ = UpdateInternetIsAvailableProperty();
    }

    public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
    { }

    public void OnActivityStarted(Activity activity)
    { }

    public void OnActivityStopped(Activity activity)
    { }

    private async Task UpdateInternetIsAvailableProperty()
    {
        var internetIsAvailable = await NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
        // This may run off the main thread, so the setter's error show and hide calls can too.
        InternetIsAvailable = internetIsAvailable;
    }
    #endregion
}
