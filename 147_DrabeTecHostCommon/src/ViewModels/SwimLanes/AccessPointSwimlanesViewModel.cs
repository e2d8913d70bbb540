/*
 * Loads the access points, picks the one for a category filter, and loads its swimlanes, banner
 * and category filters. It relays the loading services' show events to the view through its own
 * events. The constructor subscribes to those show events and Dispose removes the handlers, while
 * the explicit interface members forward to protected virtual ones. Each load stores its filter
 * and its task. OnResume reloads with that stored filter only when no load is running, and OnPause
 * cancels the reload's token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Services.AccessPoints;
using DrabeTec.Host.Common.Services.CategoryFilters.Interfaces;
using DrabeTec.Host.Common.Services.Swimlanes.Interfaces;

namespace DrabeTec.Host.Common.ViewModels.SwimLanes;

public class AccessPointSwimlanesViewModel : IAccessPointSwimlanesViewModel, ISwimlaneUpdateNotifier, ICategoryFilterUpdateNotifier, IDisposable
{
    /// <summary>
    /// Holds the filter from the latest load, which ReloadSwimLanes reuses so a resume reloads the
    /// same category.
    /// </summary>
    private IIdentifiable<string>? _CurrentCategoryFilter;
    /// <summary>
    /// Holds the task of the latest initial load, and OnResume skips reloading while it is still
    /// running.
    /// </summary>
    private Task? _LoadSwimlanesTask;
    /// <summary>
    /// A new source is created on each qualifying resume and is cancelled and disposed on pause. It
    /// is null when no reload is pending.
    /// </summary>
    private CancellationTokenSource? _ReloadCancellationToken;

    public AccessPointSwimlanesViewModel(IAccessPointsService accessPointsService, ICategoryFilterLoadingService categoryFilterLoadingService, ISwimlaneUpdatingService swimlaneLoadingService)
    {
        AccessPointsService = accessPointsService ?? throw new ArgumentNullException(nameof(accessPointsService));
        CategoryFilterLoadingService = categoryFilterLoadingService ?? throw new ArgumentNullException(nameof(categoryFilterLoadingService));
        SwimlaneLoadingService = swimlaneLoadingService ?? throw new ArgumentNullException(nameof(swimlaneLoadingService));

        // Tell the views to show information
        CategoryFilterLoadingService.ShowCategoryFilters += OnCategoryFiltersShown;
        SwimlaneLoadingService.ShowBanner += OnBannerShown;
        SwimlaneLoadingService.ShowSwimlanes += OnSwimlanesShown;
    }

    protected virtual IAccessPointsService AccessPointsService { get; }
    protected virtual ICategoryFilterLoadingService CategoryFilterLoadingService { get; }
    protected virtual ISwimlaneUpdatingService SwimlaneLoadingService { get; }

    /// <summary>
    /// Detaches itself after forwarding, so the event is relayed once for each subscription made by
    /// PerformSwimlaneLoadOperations.
    /// </summary>
    protected virtual void OnNotifyHomescreenReady(object? sender, EventArgs e)
    {
        NotifyHomeScreenReadyEvent?.Invoke(sender, e);
        SwimlaneLoadingService.NotifyHomeScreenReady -= OnNotifyHomescreenReady;
    }

    protected virtual void OnBannerShown(object? sender, ShowBannerSwimlaneEventArgs e)
    {
        ShowBannerEvent?.Invoke(sender, e);
    }

    protected virtual void OnCategoryFiltersShown(object? sender, ShowCategoryFiltersEventArgs e)
    {
        ShowCategoryFiltersEvent?.Invoke(sender, e);
    }

    protected virtual void OnSwimlanesShown(object? sender, ShowSwimlanesEventArgs e)
    {
        ShowSwimlanesEvent?.Invoke(sender, e);
    }
    
    protected virtual Task LoadSwimlanesOfCurrentAccessPointForSelectedCategory(IIdentifiable<string>? categoryFilter, CancellationToken? cancellationToken)
    {
        // The task is recorded before it is returned, so OnResume can see a load that is still in
        // flight.
        var loadSwimlanesOfCurrentAccessPointTask = PerformSwimlaneLoadOperations(categoryFilter, cancellationToken);
        _LoadSwimlanesTask = loadSwimlanesOfCurrentAccessPointTask;
        
        return loadSwimlanesOfCurrentAccessPointTask;
    }

    protected async Task PerformSwimlaneLoadOperations(IIdentifiable<string>? categoryFilter, CancellationToken? cancellationToken)
    {
        _CurrentCategoryFilter = categoryFilter;
        // A subscription is attached on every load, and OnNotifyHomescreenReady removes one each
        // time it fires.
        SwimlaneLoadingService.NotifyHomeScreenReady += OnNotifyHomescreenReady;
        
        var accessPoints = await AccessPointsService.LoadAccessPoints(cancellationToken).ConfigureAwait(false);
        // A null access point list, or no matching access point, ends the load with nothing
        // loaded.
        if (accessPoints is not null)
        {
            var accessPoint = AccessPointsService.GetCurrentAccessPoint(categoryFilter, accessPoints);
            if (accessPoint is not null)
            {
                // Swimlanes, categories and banner start together and are awaited as a group.
                // Categories are built from the full access point list, not only the current
                // access point.
                var loadSwimlanesTask = SwimlaneLoadingService.LoadSwimlanes(accessPoint.SwimLanes, cancellationToken);
                var loadCategoriesTask = CategoryFilterLoadingService.LoadCategories(accessPoints, cancellationToken);
                var loadBannerTask = SwimlaneLoadingService.LoadBanner(accessPoint.SwimLanes, cancellationToken);
                
                await Task.WhenAll(loadSwimlanesTask, loadCategoriesTask, loadBannerTask).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Repeats the access point lookup with the stored filter, then reloads the swimlanes and
    /// banner but not the categories.
    /// </summary>
    protected virtual async Task ReloadSwimLanes(CancellationToken? cancellationToken)
    {
        var accessPoints = await AccessPointsService.LoadAccessPoints(cancellationToken).ConfigureAwait(false);

        var activeAccessPoint = AccessPointsService.GetCurrentAccessPoint(_CurrentCategoryFilter, accessPoints);

        var loadSwimlanesTask = SwimlaneLoadingService.ReloadSwimLanes(activeAccessPoint.SwimLanes, cancellationToken);
        var loadBannerTask = SwimlaneLoadingService.LoadBanner(activeAccessPoint.SwimLanes, cancellationToken);

        await Task.WhenAll(loadSwimlanesTask, loadBannerTask).ConfigureAwait(false);
    }

    protected virtual event EventHandler<ShowBannerSwimlaneEventArgs>? ShowBannerEvent;
    protected virtual event EventHandler<ShowCategoryFiltersEventArgs>? ShowCategoryFiltersEvent;
    protected virtual event EventHandler<ShowSwimlanesEventArgs>? ShowSwimlanesEvent;
    protected virtual event EventHandler? NotifyHomeScreenReadyEvent;

    /// <summary>
    /// These explicit interface events route subscriptions onto the protected virtual events, so
    /// handlers added through the interfaces are the ones the relay methods invoke.
    /// </summary>
    event EventHandler<ShowCategoryFiltersEventArgs>? ICategoryFilterUpdateNotifier.ShowCategoryFilters
    {
        add => ShowCategoryFiltersEvent += value;
        remove => ShowCategoryFiltersEvent -= value;
    }

    event EventHandler<ShowBannerSwimlaneEventArgs>? ISwimlaneUpdateNotifier.ShowBanner
    {
        add => ShowBannerEvent += value;
        remove => ShowBannerEvent -= value;
    }

    event EventHandler<ShowSwimlanesEventArgs>? ISwimlaneUpdateNotifier.ShowSwimlanes
    {
        add => ShowSwimlanesEvent += value;
        remove => ShowSwimlanesEvent -= value;
    }

    event EventHandler? ISwimlaneUpdateNotifier.NotifyHomeScreenReady
    {
        add => NotifyHomeScreenReadyEvent += value;
        remove => NotifyHomeScreenReadyEvent -= value;
    }

    Task IAccessPointSwimlanesViewModel.LoadSwimlanesOfCurrentAccessPointForSelectedCategory(IIdentifiable<string>? categoryFilter, CancellationToken? cancellationToken)
    {
        return LoadSwimlanesOfCurrentAccessPointForSelectedCategory(categoryFilter, cancellationToken);
    }

    void IDisposable.Dispose()
    {
        Dispose();
    }

    /// <summary>
    /// Removes the three handlers the constructor attached and disposes the swimlane service. The
    /// home-screen-ready handler is left to remove itself.
    /// </summary>
    protected virtual void Dispose()
    {
        CategoryFilterLoadingService.ShowCategoryFilters -= OnCategoryFiltersShown;
        SwimlaneLoadingService.ShowBanner -= OnBannerShown;
        SwimlaneLoadingService.ShowSwimlanes -= OnSwimlanesShown;
        SwimlaneLoadingService.Dispose();
    }

    /// <summary>
    /// This property is write-only, and the flag is stored on the swimlane service.
    /// </summary>
    bool IAccessPointSwimlanesViewModel.IsInteractivePlayerEnabled
    {
        set => SwimlaneLoadingService.IsInteractivePlayerEnabled = value;
    }

    void IAccessPointSwimlanesViewModel.OnResume()
    {
        OnResume();
    }

    void IAccessPointSwimlanesViewModel.OnPause()
    {
        OnPause();
    }

    protected virtual void OnResume()
    {
        // Reloads only when no initial load was started or the last one has finished, so a resume
        // never runs a reload alongside it.
        if (_LoadSwimlanesTask == null || _LoadSwimlanesTask.IsCompleted) {
            _ReloadCancellationToken = new CancellationTokenSource();
            // The reload task is not awaited, so the token source is the only handle left for
            // stopping it.
            ReloadSwimLanes(_ReloadCancellationToken.Token);
        }

        SwimlaneLoadingService.OnResume();
    }

    protected virtual void OnPause()
    {
        // The source is detached from the field before it is cancelled, so a later OnResume starts
        // with a fresh source. A second pause finds null and does nothing.
        var reloadCancellationTokenInstance = _ReloadCancellationToken;
        _ReloadCancellationToken = null;
        reloadCancellationTokenInstance?.Cancel();
        reloadCancellationTokenInstance?.Dispose();
        
        SwimlaneLoadingService.OnPause();
    }
}
