/*
 * Adapts a shared dynamic content page view model to Android live data. Property changes anywhere
 * in the wrapped model's object graph rebuild a DynamicContentPage that is posted to Page, and the
 * model's loading flag drives IsLoading. Errors from the model's error collection and loss of
 * connectivity both end in full-screen error calls, while parental-control and network changes
 * re-post the page. The constructor subscribes to the model, the parental-control service and the
 * network provider before it starts loading, and OnCleared removes those subscriptions. Tile
 * clicks either navigate or toggle a selection asynchronously, and a counter keeps the loading
 * indicator on while any toggle is running.
 */
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.BEPContentManagement.Model;
using static Bellelin.TV.BEPContentManagement.Model.PageDefinition;
using Bellelin.TV.BEPContentManagement.Serializers;
using Bellelin.TV.Model;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using DrabeTec.Droid.Converters.DynamicContent;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Utils;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ErrorType = Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Implementation of a <see cref="DynamicContentPageViewModel"/>.
    /// </summary>
    public class DynamicContentPageViewModelAdapter : DynamicContentPageViewModel
    {
        #region Fields
        /// <summary>
        /// The shared view model being adapted; its Tabs, Title, IsLoadingPage and Errors are the
        /// source for everything posted here.
        /// </summary>
        private readonly IDynamicContentPageViewModel _ViewModel;

        private readonly MutableLiveData _Page = new MutableLiveData();
        private readonly MutableLiveData _IsLoading = new MutableLiveData();
        /// <summary>
        /// Turns each ITileGroup into its Android-side form; results that come back null are
        /// dropped in PostContent.
        /// </summary>
        private readonly IConverter<ITileGroup, DynamicContentTileGroup> _TileGroupConverter;
        private readonly RecursivePropertyChangeSubscription _ViewModelRecursivePropertyChangeSubscription;
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;
        private readonly IParentalControlManagingService _ParentalControlManagingService;
        /// <summary>
        /// Lets only one swap of the error collection run at a time, so the handler is always
        /// detached from the old collection and attached to the new one in pairs.
        /// </summary>
        private readonly SemaphoreSlim _ErrorsAccessLock = new(1, 1);
        /// <summary>
        /// Fires once per unlock attempt with whether the PIN was accepted.
        /// </summary>
        private readonly SingleLiveEvent _ParentalBlockSuccessfullyUnlockedEvent = new();

        /// <summary>
        /// Token of the most recent selection toggle; a new toggle cancels the previous one through
        /// it.
        /// </summary>
        private CancellationTokenSource _LoadingTilesCancellationTokenSource;
        /// <summary>
        /// Starts false, so until the first connectivity check completes PostContent shows a
        /// network error instead of posting content.
        /// </summary>
        private bool _InternetIsAvailable;

        /// <summary>
        /// Number of selection toggles still in flight, changed only through Interlocked; IsLoading
        /// returns to false only when it drops to zero.
        /// </summary>
        private int _OngoingToggleTileSelectionOperationCount;
        private IEnumerable<IError> _Errors;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Construct a new <see cref="DynamicContentPageViewModelAdapter"/>.
        /// </summary>
        /// <param name="viewModel">The corresponding <see cref="IDynamicContentPageViewModel"/>.</param>
        /// <param name="parentalControlManagingService">Provides a service parental control.</param>
        /// <param name="tileGroupConverter">The tileGroup converter.</param>
        /// <param name="networkInformationReadOnlyProvider">Provides information about the current network state.</param>
        public DynamicContentPageViewModelAdapter(IDynamicContentPageViewModel viewModel, IParentalControlManagingService parentalControlManagingService, IConverter<ITileGroup, DynamicContentTileGroup> tileGroupConverter, INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            _ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            _ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            _TileGroupConverter = tileGroupConverter ?? throw new ArgumentNullException(nameof(tileGroupConverter));
            // Subscribes before the LoadData call at the end of the constructor, so the
            // loading-state changes that call raises are observed.
            _ViewModelRecursivePropertyChangeSubscription = RecursivePropertyChangeSubscription.Create(viewModel, ViewModelRecursivePropertyOnPropertyChanged);

            // Attaches to the model's current error collection and immediately shows its latest
            // non-cancellation error, if it has one.
            Errors = viewModel.Errors;
            parentalControlManagingService.NotifyParentalControlChanged += NotifyParentalControlChanged;
            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            networkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            // Started without awaiting, so InternetIsAvailable is set whenever the provider
            // answers, possibly after the constructor has returned.
            UpdateInternetIsAvailableProperty();

            viewModel.LoadData();
        }

        /// <summary>
        /// Construct a new <see cref="DynamicContentPageViewModelAdapter"/>.
        /// </summary>
        /// <param name="viewModel">The corresponding <see cref="IDynamicContentPageViewModel"/>.</param>
        /// <param name="parentalControlManagingService">Provides a service parental control.</param>
        /// <param name="networkInformationReadOnlyProvider">Provides information about the current network state.</param>
        public DynamicContentPageViewModelAdapter(IDynamicContentPageViewModel viewModel, IParentalControlManagingService parentalControlManagingService, INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider) : this(viewModel, parentalControlManagingService, TileGroupConverter.Instance, networkInformationReadOnlyProvider)
        {
        }

        #endregion Constructors

        #region Properties

        /// <inheritdoc />
        public override LiveData Page => _Page;

        /// <inheritdoc />
        public override LiveData IsLoading()
        {
            return _IsLoading;
        }

        /// <summary>
        /// Represents the internet state.
        /// </summary>
        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                // Only real transitions act, so repeated notifications of the same state neither
                // re-show nor re-hide the error.
                if (_InternetIsAvailable == value)
                    return;

                // On reconnect the network error is hidden; on loss it is shown after the field
                // has been updated.
                if (value)
                    HideFullScreenError(ErrorType.NetworkError);

                _InternetIsAvailable = value;

                if (!value)
                    ShowFullScreenError(ErrorType.NetworkError);
            }
        }

        #endregion Properties

        #region Methods

        /// <inheritdoc />
        public override void Reload()
        {
            _ViewModel.LoadData();
        }

        /// <inheritdoc />
        public override void OnViewResumed()
        {
            base.OnViewResumed();
            // Connectivity may have changed while the view was paused, so it is checked again and
            // the page is re-posted.
            UpdateInternetIsAvailableProperty();
            PostContent();
        }

        /// <inheritdoc />
        protected override void OnCleared()
        {
            // Detaches from every source subscribed in the constructor; setting Errors to null
            // also removes the handler from the last error collection.
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
            _ParentalControlManagingService.NotifyParentalControlChanged -= NotifyParentalControlChanged;
            Errors = null;
            _ViewModelRecursivePropertyChangeSubscription.Dispose();
            (_ViewModel as IDisposable)?.Dispose();
            base.OnCleared();
        }

        private void ViewModelRecursivePropertyOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Contextual args carry the new value directly, and the next case handles plain
                // args by reading IsLoadingPage from the model. When loading ends, content is
                // posted before IsLoading is cleared. The indicator is raised only while the
                // sender has no tabs, so reloading a page that already shows tabs keeps them
                // visible.
                case nameof(IDynamicContentPageViewModel.IsLoadingPage) when e is ContextualPropertyChangedEventArgs<bool> propertyChangedEventArgs:
                    if (!propertyChangedEventArgs.NewValue)
                    {
                        PostContent();
                        _IsLoading.PostValue(false);
                    }
                    else if (sender is IDynamicContentPageViewModel { Tabs.Count: 0 })
                    {
                        _IsLoading.PostValue(true);
                    }

                    break;
                case nameof(IDynamicContentPageViewModel.IsLoadingPage):
                    {
                        if (!_ViewModel.IsLoadingPage)
                        {
                            PostContent();
                            _IsLoading.PostValue(false);
                        }
                        else if (sender is IDynamicContentPageViewModel { Tabs.Count: 0 })
                        {
                            _IsLoading.PostValue(true);
                        }

                        break;
                    }

                // The same split applies to the error collection: take it from the args when they
                // carry it, otherwise read it from the model.
                case nameof(IDynamicContentPageViewModel.Errors) when e is ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<IError>> propertyChangedEventArgs:
                    Errors = propertyChangedEventArgs.NewValue;
                    break;

                case nameof(IDynamicContentPageViewModel.Errors):
                    Errors = _ViewModel.Errors;
                    break;

                // Any other property change anywhere in the model's graph rebuilds and re-posts
                // the whole page.
                default:
                    PostContent();
                    break;
            }
        }

        /// <summary>
        /// A swap moves the CollectionChanged handler from the old collection to the new one and
        /// then shows the last error in the new one. Assigning the same non-null collection again
        /// does nothing, and assigning null only detaches the handler.
        /// </summary>
        private IEnumerable<IError> Errors
        {
            get => _Errors;
            set
            {
                _ErrorsAccessLock.Wait();

                try
                {
                    IEnumerable<IError> existingErrors = _Errors;
                    if (!ReferenceEquals(existingErrors, value) || existingErrors is null || value is null)
                    {
                        if (existingErrors is INotifyCollectionChanged oldErrors)
                            oldErrors.CollectionChanged -= ErrorsCollectionChanged;

                        _Errors = value;
                        if (value is INotifyCollectionChanged newErrors)
                            newErrors.CollectionChanged += ErrorsCollectionChanged;

                        // Errors wrapping an OperationCanceledException are skipped, and the
                        // newest remaining one is shown; for example, errors [A, B, cancelled C]
                        // show B.
                        IError? error = value?.LastOrDefault(x => !(x.Exception is OperationCanceledException));
                        // This early return still releases the lock through the finally block.
                        if (error is null)
                            return;
                        ShowFullScreenError(ErrorMapper.Map(error));
                    }
                }
                finally
                {
                    _ErrorsAccessLock.Release();
                }
            }
        }

        private void ErrorsCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            // Only added items are considered, so removals and resets, which carry no new items,
            // show nothing.
            var addedErrors = e.NewItems?.OfType<IError>();
            var lastAddedError = addedErrors?.LastOrDefault(x => !(x.Exception is OperationCanceledException));
            if (lastAddedError is null)
                return;

            ShowFullScreenError(ErrorMapper.Map(lastAddedError));
        }

        private void PostContent()
        {
            // While offline, no page is posted.
            if (!InternetIsAvailable)
            {
                ShowFullScreenError(ErrorType.NetworkError);
                return;
            }

            ReadOnlyObservableCollection<ITab>? tabs = _ViewModel.Tabs;
            List<DynamicContentTab> dynamicContentTabs = [];
            if (tabs is not null)
            {
                // Iterates over copies of the tabs and of each tab's tile groups, so changes the
                // model makes during the loop do not disturb the enumeration.
                foreach (ITab tab in tabs.ToList())
                {
                    // A tab whose TileGroups is null yields a null list here.
                    List<DynamicContentTileGroup>? dynamicContentTileGroups = tab.TileGroups?.ToList().Select(tileGroup => _TileGroupConverter.Convert(tileGroup)).Where(dynamicContentTileGroup => dynamicContentTileGroup is not null).ToList();
                    dynamicContentTabs.Add(new DynamicContentTab(dynamicContentTileGroups!, tab.TabDefinition.Title));
                }
            }

            // Each call replaces the previous page; for example, two tabs with three convertible
            // groups each post a page of two tabs holding three groups apiece.
            _Page.PostValue(new DynamicContentPage(dynamicContentTabs, _ViewModel.Title));
        }

        /// <inheritdoc />
        public override void LoadMoreTiles(DynamicContentTileGroup tileGroup)
        {
            // Only groups made by the adapter whose tiles support incremental loading can load
            // more; other groups are ignored and the load is not awaited.
            if (tileGroup is DynamicContentTileGroupAdapter { TileGroup.Tiles: { CanPerformIncrementalLoad: true } tiles })
                _ = LoadAndPostTiles(tiles);
        }

        private async Task LoadAndPostTiles(IIncrementalLoadableObservableCollection<ITile> tiles)
        {
            // Once the next increment has arrived, the whole page is re-posted so the new tiles
            // appear.
            await tiles.PerformIncrementalLoad(null).ConfigureAwait(false);
            PostContent();
        }

        /// <inheritdoc />
        public override async void TileClicked(DynamicContentTile contentTile)
        {
            switch (contentTile)
            {
                case LabelAndBackgroundTileAdapter labelAndBackgroundTileAdapter:
                    {
                        // An Explore navigation with a named page identifier is passed on as
                        // serialized XML text; any other action falls through.
                        if (labelAndBackgroundTileAdapter.Tile.Action is IAction<NavigationActionContext> action && action.Context.Target == NavigationActionContext.NavigationTarget.Explore)
                        {
                            if (action.Context is NavigationActionContext<IPageDefinitionIdentifier> { NavigationContext: NamedPageDefinitionIdentifier pageDefinitionIdentifier })
                            {
                                var xElement = NamedPageDefinitionSerializer.Instance.Serialize(pageDefinitionIdentifier);
                                NavigateToPage(xElement.ToString());
                            }
                        }

                        // Tiles that are not selectable stop here; a tile that navigates to
                        // Explore and is also selectable does both.
                        if (labelAndBackgroundTileAdapter.Tile is not ISelectableTile selectableTile)
                            break;

                        try
                        {
                            // The counter is raised before the await, so overlapping toggles keep
                            // IsLoading true until the last one finishes. For example, two toggles
                            // raise it to 1 and then 2; the first to finish drops it to 1 and
                            // loading stays on; the second drops it to 0 and false is posted.
                            Interlocked.Increment(ref _OngoingToggleTileSelectionOperationCount);
                            _IsLoading.PostValue(true);

                            // Cancels the previous toggle's token before replacing it, so only the
                            // latest selection keeps running.
                            _LoadingTilesCancellationTokenSource?.Cancel();
                            _LoadingTilesCancellationTokenSource = new CancellationTokenSource();
                            CancellationToken cancellationToken = _LoadingTilesCancellationTokenSource.Token;
                            await _ViewModel.ToggleTileSelection(selectableTile, cancellationToken).ConfigureAwait(false);
                            PostContent();
                        }
                        finally
                        {
                            // Runs on success, failure and cancellation alike, so the counter is
                            // never left raised.
                            if (Interlocked.Decrement(ref _OngoingToggleTileSelectionOperationCount) == 0)
                                _IsLoading.PostValue(false);
                        }

                        break;
                    }
                // Airing tiles navigate only when their action is a UI default action for a
                // broadcast and their content contains a broadcast; that broadcast's id is used.
                case AiringTileAdapter
                {
                    Tile.Action: IAction<UiDefaultActionContext<BroadcastIdentifier>>
                }:
                    {
                        if (contentTile is AiringTileAdapter { Tile.Content: IContainer<IBroadcast> broadcast1 })
                            NavigateToBroadcast(broadcast1.ContainedItem.Id);

                        break;
                    }
            }
        }

        /// <inheritdoc />
        public override void UnlockParentalBlock(string pin)
        {
            _ = UnlockParentalBlockAsync(pin);
        }

        /// <summary>
        /// Posts the service's answer for the PIN, true or false, to
        /// ParentalBlockSuccessfullyUnlocked.
        /// </summary>
        protected virtual async Task UnlockParentalBlockAsync(string pin, CancellationToken? cancellationToken = null)
        {
            var authenticationSuccessful = await _ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
            _ParentalBlockSuccessfullyUnlockedEvent.PostValue(authenticationSuccessful);
        }

        /// <inheritdoc />
        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlockedEvent;

        /// <summary>
        /// The bool payload is ignored; any parental-control change re-posts the page.
        /// </summary>
        private void NotifyParentalControlChanged(object sender, bool _)
        {
            PostContent();
        }

        /// <summary>
        /// The property is updated first, so on reconnect the network error is hidden before
        /// PostContent runs and posts content.
        /// </summary>
        private void OnNetworkInformationChanged(object? sender, NetworkInformationChangedEventArgs e)
        {
            SetInternetIsAvailable(e);
            CallPostContentWhenNetworkIsAvailable(e);
        }

        private void SetInternetIsAvailable(NetworkInformationChangedEventArgs networkInformationChangedEventArgs)
        {
            InternetIsAvailable = networkInformationChangedEventArgs.NewValue.IsConnectedToInternet;
        }

        private void CallPostContentWhenNetworkIsAvailable(NetworkInformationChangedEventArgs networkInformationChangedEventArgs)
        {
            if (networkInformationChangedEventArgs.NewValue.IsConnectedToInternet)
                PostContent();
        }

        /// <summary>
        /// Reads the current connectivity and passes it through the InternetIsAvailable setter, so
        /// the network error is shown or hidden to match.
        /// </summary>
        private async Task UpdateInternetIsAvailableProperty()
        {
            var isConnected = await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
            InternetIsAvailable = isConnected;
        }

        #endregion Methods
    }
}
