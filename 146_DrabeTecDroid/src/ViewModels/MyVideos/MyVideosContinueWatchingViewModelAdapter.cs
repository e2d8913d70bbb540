/*
 * Bridges a my-videos view model to Android LiveData for a continue-watching screen. While the
 * view is resumed it listens to network changes and to the source view model's PropertyChanged,
 * and pausing removes those listeners and, by setting the collection to null, every item handler.
 * Collection changes and item property changes all lead to one debounced rebuild that wraps each
 * item in a UI adapter and posts the array to Items. Losing the connection shows a full-screen
 * network error and regaining it hides the error. Clicks and PIN unlocks go out through the
 * navigation and parental-control services.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.Lifecycle;
using Java.Util;
using Bellelin.Core.Container;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.MyVideos;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using DrabeTec.Droid.Adapters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Utils;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching;

namespace DrabeTec.Droid.ViewModels.MyVideos
{
	public class MyVideosContinueWatchingViewModelAdapter : MyVideosContinueWatchingViewModel
	{
		/// <summary>
		/// Starts false, and the setter acts only on a change, so the first check changes the state
		/// only if it reports a connection.
		/// </summary>
		private bool _InternetIsAvailable;

		// Cache the post values for the toUI lists
		private readonly MutableLiveData _ContinueWatchingItems = new MutableLiveData();
		private readonly MutableLiveData _IsLoadingContinueWatchingItems = new MutableLiveData();
		private readonly MutableLiveData _OptionsPerContinueWatchingItem = new MutableLiveData();

		private readonly MutableLiveData _ParentalControlSuccessfullyUnlocked = new MutableLiveData();

		/// <summary>
		/// Every list refresh goes through this single instance via PostDebouncedCWItemListToUi,
		/// always with a 500 ms delay.
		/// </summary>
		private readonly DebounceHelper _ListUpdateDebouncer = new DebounceHelper();

		/// <summary>
		/// Starts as an empty wrapper rather than null, so the first assignment in OnViewResumed
		/// runs the detach branch with nothing to detach.
		/// </summary>
		private ReadOnlyObservableCollection<IContinueWatchable> _CWItems = new ReadOnlyObservableCollection<IContinueWatchable>(new ObservableCollection<IContinueWatchable>());

		// The items that have change handlers attached, so the handlers can be moved when the same
		// collection changes in place.
		private System.Collections.IList _CWItemsWithHandlers;

		public MyVideosContinueWatchingViewModelAdapter(IMyVideosViewModel myVideosViewModel,
			INavigationService navigationService,
			IParentalControlManagingService parentalControlManagingService,
			INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
		{
			ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
			NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
			NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));

			// The check is asynchronous, so InternetIsAvailable may update only after the
			// constructor has returned.
			UpdateInternetIsAvailableProperty();

			CCMyVideosViewModel = myVideosViewModel ?? throw new ArgumentNullException(nameof(myVideosViewModel));
		}

		protected IMyVideosViewModel CCMyVideosViewModel { get; }
		protected IParentalControlManagingService ParentalControlManagingService { get; }
		protected INavigationService NavigationService { get; }
		protected INetworkInformationReadOnlyProvider NetworkInformationReadOnlyProvider { get; }
		protected bool InternetIsAvailable
		{
			get => _InternetIsAvailable;
			private set
			{
				// Returns early on an unchanged value, so the error is shown or hidden only on a
				// real transition.
				if (_InternetIsAvailable == value)
					return;

				if (value)
				{
					// The error is hidden before the field flips to true and shown only after it
					// flips to false.
					HideFullScreenError(ErrorType.NetworkError);
				}

				_InternetIsAvailable = value;

				if (!value)
				{
					ShowFullScreenError(ErrorType.NetworkError);
				}
			}
		}

		public override void OnViewResumed()
		{
			base.OnViewResumed();

			// Subscribes here and unsubscribes in OnViewPaused, so events arrive only while the
			// view is resumed; the next line re-reads the state to catch changes missed while
			// paused.
			NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
			UpdateInternetIsAvailableProperty();

			// Assigning through the setter wires the collection handler and each item's handler.
			CWItems = CCMyVideosViewModel.ContinueWatchingItems;
			CCMyVideosViewModel.PropertyChanged += MyVideosViewModelPropertyChanged;

			// Posts even when the collection reference is unchanged, so the UI gets fresh values
			// after every resume.
			PostDebouncedCWItemListToUi();
		}

		public override void OnViewPaused()
		{
			base.OnViewPaused();

			NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;

			// Null detaches the collection handler and all item handlers and clears
			// _CWItemsWithHandlers.
			CWItems = null;
			CCMyVideosViewModel.PropertyChanged -= MyVideosViewModelPropertyChanged;
		}

		private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e) => InternetIsAvailable = e.NewValue.IsConnectedToInternet;
		private async Task UpdateInternetIsAvailableProperty() => InternetIsAvailable = await NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);

		private void MyVideosViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			// Only these two property names are handled, and every other change is ignored.
			switch (eventArgs.PropertyName)
			{
				case nameof(IMyVideosViewModel.ContinueWatchingItems):
					CWItems = CCMyVideosViewModel.ContinueWatchingItems;
					break;
				case nameof(IMyVideosViewModel.IsLoadingContinueWatchingItems):
					// The loading flag goes straight to LiveData without the debounce.
					_IsLoadingContinueWatchingItems.PostValue(CCMyVideosViewModel.IsLoadingContinueWatchingItems);
					break;
			}
		}

		protected virtual ReadOnlyObservableCollection<IContinueWatchable> CWItems
		{
			get => _CWItems;
			set
			{
				// Reference equality stops a reassignment of the same collection from adding its
				// handlers twice.
				if (ReferenceEquals(_CWItems, value))
					return;

				if (_CWItems != null)
				{
					((INotifyCollectionChanged)_CWItems).CollectionChanged -= CWItemsChangedEvent;

					foreach (var item in _CWItems)
					{
						// The first matching case wins, so an item that matches more than one
						// interface is handled as the earliest one. Broadcasts and recordings are
						// watched through their Program, and items of any other type get no
						// handler.
						switch (item)
						{
							case IBroadcast broadcast:
								broadcast.Program.PropertyChanged -= ListItemPropertyChanged;
								break;
							case IRecording recording:
								recording.Broadcast.Program.PropertyChanged -= ListItemPropertyChanged;
								break;
							case IVODVariant vodVariant:
								vodVariant.PropertyChanged -= ListItemPropertyChanged;
								break;
						}
					}
				}

				_CWItems = value;
				// This snapshot keeps the items that hold handlers, so they can still be detached
				// after the live collection changes in place.
				_CWItemsWithHandlers = _CWItems?.ToList();

				if (_CWItems != null)
				{
					((INotifyCollectionChanged)_CWItems).CollectionChanged += CWItemsChangedEvent;

					foreach (var item in _CWItems)
					{
						switch (item)
						{
							case IBroadcast broadcast:
								broadcast.Program.PropertyChanged += ListItemPropertyChanged;
								break;
							case IRecording recording:
								recording.Broadcast.Program.PropertyChanged += ListItemPropertyChanged;
								break;
							case IVODVariant vodVariant:
								vodVariant.PropertyChanged += ListItemPropertyChanged;
								break;
						}
					}
				}
			}
		}

		private void CWItemsChangedEvent(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Handlers are rebuilt only when the event comes from the current collection. Events
			// from any other sender skip straight to the re-read below.
			if (ReferenceEquals(sender, _CWItems))
			{
				// A reset, as Clear raises, carries no old items, so the handlers move from the
				// items that had them to the current items.
				UpdateItemHandlers(_CWItemsWithHandlers, false);
				_CWItemsWithHandlers = _CWItems.ToList();
				UpdateItemHandlers(_CWItemsWithHandlers, true);
			}
			// Picks up the source's current collection; if it is the same reference, the setter
			// returns at once.
			CWItems = CCMyVideosViewModel.ContinueWatchingItems;
			PostDebouncedCWItemListToUi();
		}

		private void UpdateItemHandlers(System.Collections.IList items, bool attach)
		{
			// Null is accepted because _CWItemsWithHandlers is null whenever no collection is set.
			if (items == null)
				return;

			foreach (var item in items)
			{
				switch (item)
				{
					case IBroadcast broadcast:
						if (attach) broadcast.Program.PropertyChanged += ListItemPropertyChanged;
						else broadcast.Program.PropertyChanged -= ListItemPropertyChanged;
						break;
					case IRecording recording:
						if (attach) recording.Broadcast.Program.PropertyChanged += ListItemPropertyChanged;
						else recording.Broadcast.Program.PropertyChanged -= ListItemPropertyChanged;
						break;
					case IVODVariant vodVariant:
						if (attach) vodVariant.PropertyChanged += ListItemPropertyChanged;
						else vodVariant.PropertyChanged -= ListItemPropertyChanged;
						break;
				}
			}
		}

		/// <summary>
		/// Any property name on any watched item triggers a full list rebuild.
		/// </summary>
		private void ListItemPropertyChanged(object sender, PropertyChangedEventArgs eventArgs) => PostDebouncedCWItemListToUi();

		public override void OnHiddenChanged(bool hidden)
		{

		}

		/// <summary>
		/// Only the base LiveData type is exposed, while the mutable fields stay private, so values
		/// are posted only from inside this class.
		/// </summary>
		public override LiveData AreItemsLoading { get => _IsLoadingContinueWatchingItems; }

		public override LiveData Items { get => _ContinueWatchingItems; }

		public override LiveData OptionsPerItem { get => _OptionsPerContinueWatchingItem; }

		public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalControlSuccessfullyUnlocked;

		/// <summary>
		/// When offline, the error is shown again even if it is already showing, and the load
		/// follows only if a fresh network check then finds a connection.
		/// </summary>
		public override void LoadContinueWatchingContent()
		{
			// Uses the cached flag, which OnNetworkInformationChanged and the asynchronous checks
			// keep current.
			if (InternetIsAvailable)
			{
				CCMyVideosViewModel.LoadData();
			}
			else
			{
				ShowFullScreenError(ErrorType.NetworkError);
				// The check runs without waiting, so this method returns before any load starts.
				LoadContinueWatchingContentAfterNetworkCheckAsync();
			}
		}

		private async Task LoadContinueWatchingContentAfterNetworkCheckAsync()
		{
			// If a connection is found, the setter also hides the network error before LoadData
			// runs.
			await UpdateInternetIsAvailableProperty().ConfigureAwait(false);
			if (InternetIsAvailable)
			{
				CCMyVideosViewModel.LoadData();
			}
		}

		public override void ContinueWatchingItemClicked(ContinueWatchingItem cwItem)
		{
			// Only items built by PostDebouncedCWItemListToUi carry a source item, and any other
			// ContinueWatchingItem is ignored.
			if (cwItem is CCVMContinueWatchingItemToUiContinueWatchingItemAdapter adapter)
			{
				switch (((IContainer<IContinueWatchable>)adapter).ContainedItem)
				{
					case IBroadcast broadcast:
						OpenBroadcast(broadcast);
						break;
					case IRecording recording:
						OpenRecording(recording);
						break;
					case IVODVariant vodVariant:
						OpenVodVariant(vodVariant);
						break;
					// A plain VOD opens its main variant and takes the same episode or movie
					// choice as a variant.
					case IVOD vod:
						OpenVodVariant(vod.MainVODVariant);
						break;
				}
			}
		}

		private void OpenRecording(IRecording recording)
		{
			// The nullable flag counts only when it is true. A series with one recording plays it
			// directly, and one with two or more opens series details.
			if (recording.IsPartOfSeriesOrGrouping == true && recording.RecordingsInSeriesOrGrouping.Count > 1)
			{
				NavigationService.StartActivitySeriesDetailsFromRecordingId(recording.Id, false, null);
			}
			else
			{
				NavigationService.StartActivityPlayer(recording.Id, PlayerDataType.Recording);
			}
		}

		private void OpenBroadcast(IBroadcast broadcast) => NavigationService.StartActivityPlayer(broadcast.Id, PlayerDataType.Airing);
		private void OpenVodVariant(IVODVariant vodVariant)
		{
			// A missing SeriesDetail or SeriesId makes the variant play as a movie, and otherwise
			// it plays as an episode.
			if (vodVariant.SeriesDetail?.SeriesId != null)
			{
				NavigationService.StartActivityPlayer(vodVariant.Id, PlayerDataType.Vodepisode);
			}
			else
			{
				NavigationService.StartActivityPlayer(vodVariant.Id, PlayerDataType.Vodmovie);
			}
		}

		private void PostDebouncedCWItemListToUi() => _ListUpdateDebouncer.DebounceAsync(cancellationToken =>
		{
			// A null source collection becomes an empty array, so the UI receives an empty list
			// instead of nothing.
			var converted = CCMyVideosViewModel
				.ContinueWatchingItems
				?.Select(watchable => new CCVMContinueWatchingItemToUiContinueWatchingItemAdapter(watchable))
				.ToArray() ?? Array.Empty<CCVMContinueWatchingItemToUiContinueWatchingItemAdapter>();

			// LiveData.PostValue delivers the value on the main thread, so this can run from the
			// debouncer's context.
			_ContinueWatchingItems.PostValue(new ArrayList(converted));
			return null;
		}, 500);

		/// <summary>
		/// The unlock runs without being awaited, and its outcome reaches the UI only through
		/// ParentalBlockSuccessfullyUnlocked.
		/// </summary>
		public override void UnlockParentalBlock(string pin) => UnlockParentalBlockAsync(pin);

		private async Task UnlockParentalBlockAsync(string pin)
		{
			// Stays false when no service is available, so the UI is still told that the unlock
			// did not succeed.
			var success = false;
			if (ParentalControlManagingService != null)
			{
				success = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
			}

			// Posts on both success and failure, so the UI always gets a result for each attempt.
			_ParentalControlSuccessfullyUnlocked.PostValue(success);
		}
	}
}
