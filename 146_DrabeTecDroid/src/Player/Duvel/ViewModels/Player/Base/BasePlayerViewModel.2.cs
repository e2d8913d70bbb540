/*
 * Connects a player service, a network-status provider and an optional view interactor into one
 * view model that turns playback, error and network events into calls on the view. The constructor
 * subscribes to network changes and starts an availability check, and the PlayerService setter
 * moves the playback-state subscription whenever the service is replaced. Events from the service
 * reach explicit interface methods, which forward to protected virtual hooks that subclasses may
 * override. The last reported Playing or Paused state is kept so it can be replayed to the view
 * when connectivity returns and posted as live data when the view pauses. OnCleared removes both
 * subscriptions.
 */
using Android.Util;
using AndroidX.Lifecycle;
using Bellelin.Player.API;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Player.Duvel.Attributes;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using System;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base
{
	public abstract class BasePlayerViewModel<TBasePlayerViewInteractor, TUIPlayer, TPlayerService, TServiceEventListener> :
		IBasePlayerViewModel<TBasePlayerViewInteractor, TUIPlayer>, IPlayerServiceEventListener
		where TBasePlayerViewInteractor : class, IBasePlayerViewInteractor
		where TPlayerService : IBasePlayerService<TUIPlayer, TServiceEventListener>
		where TServiceEventListener : class, IPlayerServiceEventListener
	{
		/// <summary>
		/// Stays subscribed from construction until OnCleared.
		/// </summary>
		private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;

		private TPlayerService _PlayerService;

		/// <summary>
		/// Last id given to LoadContent, reused when the service asks to retry or reports a cast
		/// disconnect.
		/// </summary>
		private string _ContentId;
		private bool _InternetIsAvailable;

		/// <summary>
		/// Holds true when playback was running at the moment the view paused, so the view can tell
		/// whether to resume.
		/// </summary>
		private MutableLiveData ResumePlayerOnResumeStateMutableLiveData { get; } = new MutableLiveData();

		protected BasePlayerViewModel(
			IExceptionReportingService exceptionReportingService,
			ICastService castService,
			INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
		{
			_NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
			ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
			CastService = castService ?? throw new ArgumentNullException(nameof(castService));

			// Subscribing before the first check lets later changes update InternetIsAvailable.
			_NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
			UpdateInternetIsAvailableProperty();
		}

		[AvoidObfuscation]
		protected abstract string PlayerViewModelName { get; }

		protected abstract void OnPlayableItemLoaded(IPlayableItem item);

		protected abstract void OnConnectedCastDeviceName(string name);

		protected abstract Task LoadContentAsync(string contentId);

		protected abstract void CheckParentalControl();

		protected abstract void UnlockParentalBlock(string pin);

		protected TPlayerService PlayerService
		{
			get => _PlayerService;
			// Unsubscribes from the old service before subscribing to the new one, so only the
			// current service can update LastPlaybackState.
			set
			{
				if (_PlayerService is not null)
					_PlayerService.OnPlaybackStateUpdated -= OnPlayerPlaybackStateUpdate;

				_PlayerService = value;

				if (value is not null)
					value.OnPlaybackStateUpdated += OnPlayerPlaybackStateUpdate;
			}
		}

		protected IExceptionReportingService ExceptionReportingService { get; }

		protected TBasePlayerViewInteractor PlayerViewInteractor { get; set; }

		protected ICastService CastService { get; }

		public LiveData ResumePlayerOnResumeState => ResumePlayerOnResumeStateMutableLiveData;

		protected bool InternetIsAvailable
		{
			get => _InternetIsAvailable;
			// Acts only on a real change. Going from false to true first hides the Network error
			// and replays LastPlaybackState to the view, for example Playing; going from true to
			// false stores the value and then shows the Network error.
			private set
			{
				if (_InternetIsAvailable == value)
					return;

				if (value)
				{
					HidePlayerError(DisplayError.Network);
					OnNewPlayerState(LastPlaybackState);
				}

				_InternetIsAvailable = value;

				if (!value)
					OnPlayerError(DisplayError.Network);
			}
		}

		/// <summary>
		/// When a subclass returns false, LoadContent skips the network check and the startup
		/// availability check does nothing.
		/// </summary>
		protected virtual bool RequiresInternet => true;

		/// <summary>
		/// Starts as Loading and is only ever changed to Playing or Paused by the service's
		/// playback-state events.
		/// </summary>
		protected UIPlayerState LastPlaybackState { get; private set; } = UIPlayerState.Loading;

		/// <summary>
		/// PostValue is used so this can be called from any thread.
		/// </summary>
		public virtual void OnViewPaused() => ResumePlayerOnResumeStateMutableLiveData.PostValue(LastPlaybackState == UIPlayerState.Playing);

		public virtual void OnViewResumed()
		{
		}

		/// <summary>
		/// Forwards the exit only when the current service also implements IUIPlayerEventListener;
		/// otherwise it does nothing.
		/// </summary>
		public virtual void OnPlayerExit()
		{
			if (_PlayerService is IUIPlayerEventListener uiPlayerEventListener)
				uiPlayerEventListener.OnPlayerExit();
		}

		public virtual void OnCleared()
		{
			_NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
			_PlayerService.OnPlaybackStateUpdated -= OnPlayerPlaybackStateUpdate;
		}

		private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
		{
			InternetIsAvailable = e.NewValue.IsConnectedToInternet;
		}

		private void OnPlayerPlaybackStateUpdate(object sender, UIPlayerState e)
		{
			// Any other state, such as Loading, leaves LastPlaybackState unchanged.
			switch (e)
			{
				case UIPlayerState.Playing:
					OnPlayerPlays();
					break;
				case UIPlayerState.Paused:
					OnPlayerPaused();
					break;
			}
		}

		#region IBasePlayerViewModel

		void IBaseViewModel<TBasePlayerViewInteractor>.SetViewInteractor(TBasePlayerViewInteractor viewInteractor)
		{
			SetViewInteractor(viewInteractor);
		}

		void IBasePlayerViewModel<TBasePlayerViewInteractor, TUIPlayer>.LoadContent(string contentId)
		{
			LoadContent(contentId);
		}

		void IBasePlayerViewModel<TBasePlayerViewInteractor, TUIPlayer>.SetPlayer(IUIPlayer<TUIPlayer> uiPlayer)
		{
			SetPlayer(uiPlayer);
		}

		void IBasePlayerViewModel<TBasePlayerViewInteractor, TUIPlayer>.CheckParentalControlActive()
		{
			CheckParentalControl();
		}

		void IBasePlayerViewModel<TBasePlayerViewInteractor, TUIPlayer>.UnlockParentalBlock(string pin)
		{
			UnlockParentalBlock(pin);
		}

		protected virtual void SetPlayer(IUIPlayer<TUIPlayer> uiPlayer)
		{
			PlayerService.SetUIPlayer(uiPlayer);
		}

		protected virtual void SetViewInteractor(TBasePlayerViewInteractor viewInteractor)
		{
			PlayerViewInteractor = viewInteractor ?? throw new ArgumentNullException(nameof(viewInteractor));
		}

		/// <summary>
		/// The id is stored before the network check, so a later retry or cast disconnect reloads
		/// the same content. Without internet, the Network error is shown and LoadContentAsync is
		/// not called.
		/// </summary>
		protected virtual void LoadContent(string contentId)
		{
			_ContentId = contentId;

			if (RequiresInternet && !InternetIsAvailable)
			{
				OnPlayerError(DisplayError.Network);
				return;
			}

			LoadContentAsync(contentId);
		}

		#endregion IBasePlayerViewModel

		#region IPlayerServiceEventListener

		void IPlayerServiceEventListener.OnNewElapsedTime(TimeSpan elapsedTime)
		{
			OnNewElapsedTime(elapsedTime);
		}

		/// <summary>
		/// The null-conditional calls in these default hooks drop events that arrive before
		/// SetViewInteractor.
		/// </summary>
		protected virtual void OnNewElapsedTime(TimeSpan elapsedTime)
		{
			PlayerViewInteractor?.OnNewElapsedTime(elapsedTime);
		}

		void IPlayerServiceEventListener.OnNewPlayerState(UIPlayerState uiPlayerState)
		{
			OnNewPlayerState(uiPlayerState);
		}

		protected virtual void OnNewPlayerState(UIPlayerState uiPlayerState)
		{
			PlayerViewInteractor?.OnNewPlayerState(uiPlayerState);
		}

		void IPlayerServiceEventListener.OnPlayerError(DisplayError errorToDisplay)
		{
			OnPlayerError(errorToDisplay);
		}

		protected virtual void OnPlayerError(DisplayError errorToDisplay)
		{
			// The message type comes from GetDisplayMessageType, so callers pass only the error.
			PlayerViewInteractor?.OnError(errorToDisplay, GetDisplayMessageType(errorToDisplay));
		}

		protected virtual void HidePlayerError(DisplayError errorToHide)
		{
			PlayerViewInteractor?.OnHideOverlay(errorToHide);
		}

		void IPlayerServiceEventListener.OnVideoLength(TimeSpan videoLength)
		{
			OnVideoLength(videoLength);
		}

		protected virtual void OnVideoLength(TimeSpan videoLength)
		{
			PlayerViewInteractor?.OnVideoLengthAvailable(videoLength);
		}

		private void OnPlayerPaused()
		{
			LastPlaybackState = UIPlayerState.Paused;
		}

		private void OnPlayerPlays()
		{
			LastPlaybackState = UIPlayerState.Playing;
		}

		void IPlayerServiceEventListener.OnPlayerStopped()
		{
			OnPlayerStopped();
		}

		/// <summary>
		/// Passing null detaches this view model as the service's event listener once playback
		/// stops.
		/// </summary>
		protected virtual void OnPlayerStopped()
		{
			_PlayerService.SetPlayerServiceEventListener(null);
		}

		void IPlayerServiceEventListener.OnPlayableItemLoaded(IPlayableItem item)
		{
			OnPlayableItemLoaded(item);
		}

		void IPlayerServiceEventListener.OnConnectedCastDeviceName(string deviceName) => OnConnectedCastDeviceName(deviceName);

		void IPlayerServiceEventListener.OnChromeCastDisconnected() => OnChromeCastDisconnected();

		/// <summary>
		/// By default a cast disconnect or a retry request reloads the stored content through
		/// LoadContent, so the network check runs again.
		/// </summary>
		protected virtual void OnChromeCastDisconnected() => LoadContent(_ContentId);

		void IPlayerServiceEventListener.OnTryPlayAgain() => OnTryPlayAgain();

		protected virtual void OnTryPlayAgain() => LoadContent(_ContentId);
		#endregion IPlayerServiceEventListener

		/// <summary>
		/// Acts only on an explicit false; null and true leave the stream alone. The player
		/// switches to a thumbnail without controls and reports a ParentalControlBlock error as a
		/// toast.
		/// </summary>
		protected virtual void HandleStreamVisibility(bool? shouldShowStream, string dataLoaderSignature, string serviceName)
		{
			if (shouldShowStream == false)
			{
				OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
				HandleError(dataLoaderSignature, $"{serviceName} is under parental block.", DisplayError.ParentalControlBlock, DisplayMessageType.Toast);
			}
		}

		/// <summary>
		/// Logs the exception under the view model's name, then shows the error; an explicit
		/// message type overrides the one derived from the error.
		/// </summary>
		protected virtual void HandleException(Exception exception, string methodCall, string debugString, DisplayError displayError = DisplayError.General, DisplayMessageType? displayMessageType = null)
		{
			ExceptionReportingService.LogException(exception, PlayerViewModelName, methodCall);
			PlayerViewInteractor?.OnError(displayError, displayMessageType ?? GetDisplayMessageType(displayError));
		}

		/// <summary>
		/// Writes the debug text to the Android log, records that the call could not run, and then
		/// shows the error to the view.
		/// </summary>
		protected virtual void HandleError(string methodCall, string debugString, Enums.DisplayError displayError = DisplayError.General, DisplayMessageType? displayMessageType = null)
		{
			Log.Error(PlayerViewModelName, debugString);

			ExceptionReportingService.LogCantExecute(PlayerViewModelName, methodCall);
			PlayerViewInteractor?.OnError(displayError, displayMessageType ?? GetDisplayMessageType(displayError));
		}

		private async Task UpdateInternetIsAvailableProperty()
		{
			if (!RequiresInternet)
				return;

			// ConfigureAwait(false) means the assignment below, and any view calls made by the
			// setter, may run off the calling thread.
			var networkInformation = await _NetworkInformationReadOnlyProvider.GetNetworkInformation().ConfigureAwait(false);
			InternetIsAvailable = networkInformation.IsConnectedToInternet;
		}

		/// <summary>
		/// Maps each error to how it is shown: DTG storage and quota errors as dialogs, permission
		/// and subscription errors as toasts, location errors full screen, and Network or any
		/// unlisted error as an overlay.
		/// </summary>
		private DisplayMessageType GetDisplayMessageType(DisplayError displayError)
		{
			DisplayMessageType messageType;
			switch (displayError)
			{
				case DisplayError.DTGAccountQuotaReached:
				case DisplayError.DTGChromecastNotSupported:
				case DisplayError.DTGContentNotFound:
				case DisplayError.DTGContentQuotaWarning:
				case DisplayError.DTGContentQuotaReached:
				case DisplayError.DTGInsufficientStorage:
				case DisplayError.DTGStorageFailure:
					messageType = DisplayMessageType.Dialog;
					break;
				case DisplayError.PauseUnavailable:
				case DisplayError.SubscriptionMissingReplayPlus:
				case DisplayError.SubscriptionMissingReplay:
				case DisplayError.ActionNotAllowed:
				case DisplayError.ParentalControlBlock:
				case DisplayError.DTGUndefined:
					messageType = DisplayMessageType.Toast;
					break;
				case DisplayError.LocationViolation:
				case DisplayError.LocationFraud:
				case DisplayError.LocationMissing:
					messageType = DisplayMessageType.FullScreen;
					break;
				case DisplayError.Network:
				default:
					messageType = DisplayMessageType.Overlay;
					break;
			}

			return messageType;
		}
	}
}
