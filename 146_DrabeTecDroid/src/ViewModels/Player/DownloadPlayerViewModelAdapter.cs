/*
 * Bridges a shared download player view model to the Android UI by registering itself as that view
 * model's view interactor and turning its callbacks (player state, elapsed time, video length,
 * errors, parental unlock, download loaded or deleted) into LiveData values the view observes.
 * User actions such as cancel, delete, mute, track selection, content loading and parental unlock
 * are forwarded to the wrapped view model, or persisted through the injected storages. Once a
 * download request is loaded, it subscribes to the request's status and error streams and to
 * PropertyChanged on the transfer progress object. From these it recomputes a download fraction
 * and a UI download state out of the cancel flag, the downloaded content, the last request status
 * and the transfer status. Saved audio and subtitle choices are read once at construction and
 * written back on each selection.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using DrabeTec.Droid.Adapters;
using DrabeTec.Droid.Converters.D2G;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Dtg;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.ViewModels.Base;
using DtgDownloadState = Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState;

namespace DrabeTec.Droid.ViewModels.Player
{
	/// <summary>
	/// ViewModel adapter for the VOD download player.
	/// </summary>
	public class DownloadPlayerViewModelAdapter : Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg.DownloadPlayerViewModel, IDownloadPlayerViewInteractor
	{
		/// <summary>
		/// Replaced through the DownloadRequest setter, which also rewires the progress listener to
		/// the new request.
		/// </summary>
		private IVodDownloadRequest							_CurrentDownloadRequest;
		private Observer<DownloadRequestStatus>				_DownloadStatusObserver;
		private Observer<DownloadRequestError>				_DownloadRequestErrorObserver;
		/// <summary>
		/// Latest value from the request's status stream, combined with the transfer status in
		/// DetermineDownloadState; it holds the enum's default until the first status arrives.
		/// </summary>
		private DownloadRequestStatus						_LastKnownDownloadRequestStatus;
		/// <summary>
		/// Holds the latest value emitted by the request's error stream.
		/// </summary>
		private DownloadRequestError						_LastKnownDownloadRequestError;
		/// <summary>
		/// The progress object the handler is attached to, kept so the handler can be detached from
		/// this same instance after the request's chain points to a new one.
		/// </summary>
		private ITransferProgress							_CCVodTransferProgress;
		/// <summary>
		/// Subscription to the error stream, disposed before a new subscription replaces it and
		/// when the stream completes.
		/// </summary>
		private IDisposable									_ErrorDisposable;
		/// <summary>
		/// Subscription to the status stream, disposed before a new subscription replaces it and
		/// when the stream completes.
		/// </summary>
		private IDisposable									_RequestStatusDisposable;
		/// <summary>
		/// Set by RequestCancelDownload and cleared by OnDownloadDeleted; while true,
		/// DetermineDownloadState reports Loading whatever the transfer data says.
		/// </summary>
		private bool										_IsCancelling;
		private readonly IValueProvider<AudioOption>		_LastAudioDescriptionValueProvider;
		private readonly IValueStorage<AudioOption>			_LastAudioDescriptionValueStorage;
		private readonly IValueProvider<SubtitleOption>		_LastClosedCaptionValueProvider;
		private readonly IValueStorage<SubtitleOption>		_LastClosedCaptionValueStorage;

		/// <summary>
		/// Writable backing stores, exposed to the view only as read-only LiveData through the
		/// overrides below.
		/// </summary>
		protected MutableLiveData				ElapsedTimeMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				HidePlayerOverlayErrorEventMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				PlayerViewStateMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				PlayerVolumeStateMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				LastSelectedAudioDescriptionMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				LastSelectedClosedCaptionMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				RequestZenrotraUpdateMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				ToastErrorEventMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				VideoLengthMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				ParentalBlockSuccessfullyUnlockedMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				ContentMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				DownloadPercentageMutableLiveData { get; } = new MutableLiveData();
		protected MutableLiveData				DownloadStateMutableLiveData { get; } = new MutableLiveData();
		/// <summary>
		/// Posted once from the constructor with the remote config value and not updated later by
		/// this class.
		/// </summary>
		protected MutableLiveData				IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new MutableLiveData();

		/// <summary>
		/// CONSTRUCTOR
		/// </summary>
		public DownloadPlayerViewModelAdapter(IDownloadPlayerViewModel<IBasePlayerInterface> viewModel
											, IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> vodEpisodeDetailsConverter
											, IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails> vodMovieDetailsConverter
											, IUIPlayer<IBasePlayerInterface> uiPlayer
											, PlayerVolumeState playerVolumeState
											, IValueProvider<AudioOption> lastAudioDescriptionValueProvider
											, IValueStorage<AudioOption> lastAudioDescriptionValueStorage
											, IValueProvider<SubtitleOption> lastClosedCaptionValueProvider
											, IValueStorage<SubtitleOption> lastClosedCaptionValueStorage)
		{
			// Every dependency is required; a null argument throws ArgumentNullException before
			// any state is posted.
			ViewModel									= viewModel ?? throw new ArgumentNullException(nameof(viewModel));
			VodEpisodeDetailsConverter					= vodEpisodeDetailsConverter ?? throw new ArgumentNullException(nameof(vodEpisodeDetailsConverter));
			VodMovieDetailsConverter					= vodMovieDetailsConverter ?? throw new ArgumentNullException(nameof(vodMovieDetailsConverter));
			UiPlayer									= uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
			_LastAudioDescriptionValueProvider			= lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
			_LastAudioDescriptionValueStorage			= lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
			_LastClosedCaptionValueProvider				= lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
			_LastClosedCaptionValueStorage				= lastClosedCaptionValueStorage ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));


			// Registers this adapter so the wrapped view model can call the
			// IBasePlayerViewInteractor and IDownloadPlayerViewInteractor callbacks below.
			ViewModel.SetViewInteractor(this);
			PlayerVolumeStateMutableLiveData.PostValue(new Event(playerVolumeState));
			// Publishes the persisted audio and subtitle choices so the view starts with the
			// previous selection.
			SetLastSelectedChoices();
			IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled());
		}

		//
		// Properties
		//

		string IBaseViewInteractor.ScreenName => "DownloadPlayerViewModelAdapter";
		protected IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails> VodEpisodeDetailsConverter { get; }
		protected IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails> VodMovieDetailsConverter { get; }
		protected IDownloadPlayerViewModel<IBasePlayerInterface> ViewModel { get; }
		protected IUIPlayer<IBasePlayerInterface> UiPlayer { get; }

		/// <summary>
		/// Assigning the same reference does nothing; assigning null stores null but skips listener
		/// rewiring and the state post.
		/// </summary>
		protected virtual IVodDownloadRequest DownloadRequest
		{
			get => _CurrentDownloadRequest;
			set
			{
				if (ReferenceEquals(_CurrentDownloadRequest, value))
				{
					return;
				}
				_CurrentDownloadRequest = value;

				if (value is null)
				{
					return;
				}

				// Moves the progress listener to the new request's progress object and posts its
				// fraction, then posts the derived download state.
				RemoveAndAddPropertyChangedListenersForProgress();
				DownloadStateMutableLiveData.PostValue(DetermineDownloadState());
			}
		}
		protected virtual ITransferProgress CCVodTransferProgress
		{
			get
			{
				// Null as soon as any link in the request, download, transfer or progress chain is
				// missing.
				return _CurrentDownloadRequest?.VodDownloadRequest?.Download?.MediaTransfer?.TransferProgress;
			}
		}
		protected virtual TransferStatus CCVodTransferStatus
		{
			get
			{
				// Downloaded media content takes precedence, so a finished download reads as
				// Completed even while a media transfer object is still present.
				if (_CurrentDownloadRequest?.VodDownloadRequest?.Download?.DownloadedMediaContent is not null)
				{
					return TransferStatus.Completed;
				}

				return _CurrentDownloadRequest?.VodDownloadRequest?.Download?.MediaTransfer?.TransferProgress.TransferStatus;
			}
		}

		/// <summary>
		/// Order matters: the handler is detached from the previously stored progress object first,
		/// then attached to the new one, and only then is the new one stored.
		/// </summary>
		private void RemoveAndAddPropertyChangedListenersForProgress()
		{
			var oldProgress = _CCVodTransferProgress;
			RemovePropertyChangedListenersForProgress(oldProgress);

			var newProgress = _CurrentDownloadRequest?.VodDownloadRequest?.Download?.MediaTransfer?.TransferProgress;
			AddPropertyChangedListenersForProgressAndPostToUi(newProgress);

			_CCVodTransferProgress = newProgress;
		}

		private void RemovePropertyChangedListenersForProgress(ITransferProgress progress)
		{
			if (progress is null)
			{
				return;
			}

			progress.PropertyChanged -= MediaProgressPropertyChanged;
		}

		/// <summary>
		/// Posts the current fraction right after attaching, so the view shows progress without
		/// waiting for the first change event.
		/// </summary>
		private void AddPropertyChangedListenersForProgressAndPostToUi(ITransferProgress progress)
		{
			if (progress is null)
			{
				return;
			}

			progress.PropertyChanged += MediaProgressPropertyChanged;
			DownloadPercentageMutableLiveData.PostValue(GetDownloadProgress());
		}

		//
		// From ViewModel
		//

		public override LiveData ElapsedTimeLiveData => ElapsedTimeMutableLiveData;
		public override LiveData HidePlayerOverlayErrorEvent => HidePlayerOverlayErrorEventMutableLiveData;
		public override LiveData PlayerViewState => PlayerViewStateMutableLiveData;
		public override LiveData PlayerVolumeState => PlayerVolumeStateMutableLiveData;
		public override LiveData ResumePlayerOnResumeState => ViewModel.ResumePlayerOnResumeState;
		public override LiveData LastSelectedAudioDescription => LastSelectedAudioDescriptionMutableLiveData;
		public override LiveData LastSelectedClosedCaption => LastSelectedClosedCaptionMutableLiveData;
		public override LiveData RequestZenrotraUpdate => RequestZenrotraUpdateMutableLiveData;
		public override LiveData ToastErrorEvent => ToastErrorEventMutableLiveData;
		public override LiveData VideoLengthLiveData => VideoLengthMutableLiveData;
		public override LiveData ParentalBlockSuccessfullyUnlocked => ParentalBlockSuccessfullyUnlockedMutableLiveData;
		public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled() => IsMultiAudioAndSubtitleFeatureFlagEnabled;
		public override LiveData ContentLiveData => ContentMutableLiveData;

		public override LiveData DownloadPercentage => DownloadPercentageMutableLiveData;
		public override LiveData DownloadState => DownloadStateMutableLiveData;

		/// <summary>
		/// Posts Loading at once, then asks the wrapped view model to cancel; the flag keeps the
		/// derived state at Loading until OnDownloadDeleted clears it.
		/// </summary>
		public override void RequestCancelDownload()
		{
			DownloadStateMutableLiveData.PostValue(DtgDownloadState.Loading);

			ViewModel?.RequestCancelDownload();
			_IsCancelling = true;
		}

		/// <summary>
		/// Posts Loading at once, then forwards the delete request to the wrapped view model.
		/// </summary>
		public override void RequestDeleteDownload()
		{
			DownloadStateMutableLiveData.PostValue(DtgDownloadState.Loading);

			ViewModel?.RequestDeleteDownload();
		}

		/// <summary>
		/// Byte-count changes only refresh the fraction; a TransferStatus change also recomputes
		/// the download state and switches the player to Thumbnail when that state is Completed.
		/// Any other property name is ignored.
		/// </summary>
		private void MediaProgressPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			var changedProperty = eventArgs.PropertyName;

			switch (changedProperty)
			{
				case "NumberOfBytesTransferred":
				case "TotalNumberOfBytesToTransfer":
					DownloadPercentageMutableLiveData.PostValue(GetDownloadProgress());
					return;
				case "TransferStatus":
					DownloadPercentageMutableLiveData.PostValue(GetDownloadProgress());
					var newDownloadState = DetermineDownloadState();
					DownloadStateMutableLiveData.PostValue(newDownloadState);
					if (newDownloadState == DtgDownloadState.Completed)
					{
						OnNewPlayerState(UIPlayerState.Thumbnail);
					}
					break;
				default:
					break;
			}
		}

		void IBasePlayerViewInteractor.OnHideOverlay(DisplayError errorToHide)
		{
			OnHideOverlayError(errorToHide);
		}

		private void OnHideOverlayError(DisplayError errorToHide)
		{
			// Maps the shared error type to the UI error type and wraps it in an Event before
			// posting.
			var hideErrorAsLiveDataEvent = new Event(errorToHide.Map());

			HidePlayerOverlayErrorEventMutableLiveData.PostValue(hideErrorAsLiveDataEvent);
		}

		void IBasePlayerViewInteractor.OnNewPlayerState(UIPlayerState playerState)
		{
			OnNewPlayerState(playerState);
		}

		private void OnNewPlayerState(UIPlayerState playerState)
		{
			// Maps the shared player state to the UI type and wraps it in an Event before posting.
			PlayerViewStateMutableLiveData.PostValue(new Event(playerState.Map()));
		}

		void IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength)
		{
			OnVideoLengthAvailable(videoLength);
		}

		private void OnVideoLengthAvailable(TimeSpan videoLength)
		{
			// Posted as whole milliseconds in an int, so 90 minutes becomes 5,400,000; lengths
			// beyond about 24.8 days do not fit in an int.
			VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
		}

		void IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime)
		{
			OnNewElapsedTime(elapsedTime);
		}

		private void OnNewElapsedTime(TimeSpan elapsedTime)
		{
			// Posted as whole milliseconds in an int, following the same conversion as the video
			// length.
			ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
		}

		Task IDownloadPlayerViewInteractor.OnDownloadRequestInfoLoaded(IVodDownloadRequest downloadRequest, IVODVariant downloadMetaData)
		{
			return OnDownloadRequestInfoLoaded(downloadRequest, downloadMetaData);
		}

		/// <summary>
		/// Posts the content and shows the thumbnail without controls, then sets DownloadRequest,
		/// which wires progress and posts the state, and finally subscribes to the error and status
		/// streams. Both downloadRequest and its VodDownloadRequest are dereferenced, so neither
		/// may be null.
		/// </summary>
		protected Task OnDownloadRequestInfoLoaded(IVodDownloadRequest downloadRequest, IVODVariant downloadMetaData)
		{
			var content = new CCVMVodVariantToUiVodAdapter(downloadMetaData, downloadRequest.ValidUntil);
			ContentMutableLiveData.PostValue(content);

			OnNewPlayerState(UIPlayerState.ThumbnailNoControls);

			DownloadRequest = downloadRequest;

			_DownloadStatusObserver = new Observer<DownloadRequestStatus>(DownloadRequestStatusOnNext, DownloadRequestStatusOnCompleted, DownloadRequestStatusOnError);

			_DownloadRequestErrorObserver = new Observer<DownloadRequestError>(DownloadRequestErrorOnNext, DownloadRequestErrorOnCompleted, DownloadRequestErrorOnError);

			// The previous subscription is disposed before being replaced, so a request loaded
			// earlier stops feeding callbacks into this adapter.
			_ErrorDisposable?.Dispose();
			_ErrorDisposable = _CurrentDownloadRequest.VodDownloadRequest.Error.Subscribe(_DownloadRequestErrorObserver);

			_RequestStatusDisposable?.Dispose();
			_RequestStatusDisposable = _CurrentDownloadRequest.VodDownloadRequest.Status.Subscribe(_DownloadStatusObserver);

			return Task.CompletedTask;
		}

		Task IDownloadPlayerViewInteractor.OnDownloadDeleted()
		{
			return OnDownloadDeleted();
		}

		private Task OnDownloadDeleted()
		{
			// Clearing the flag lets DetermineDownloadState report real states again once Deleted
			// has been posted.
			_IsCancelling = false;
			DownloadStateMutableLiveData.PostValue(DtgDownloadState.Deleted);

			return Task.CompletedTask;
		}

		public override void ConfigurePlayer(IBasePlayerInterface basePlayerInterface)
		{
			// The platform player is handed to UiPlayer first, so the wrapped view model receives
			// an already configured player.
			UiPlayer.SetUiPlayer(basePlayerInterface);
			ViewModel.SetPlayer(UiPlayer);
		}

		public override void ReconfigurePlayer(IBasePlayerInterface basePlayerInterface)
		{
			// Registers this adapter with the view model again before reconfiguring, so callbacks
			// reach this instance after the player is rebuilt.
			ViewModel.SetViewInteractor(this);
			ConfigurePlayer(basePlayerInterface);
		}

		public override void OnUserPressedMute(Android.Content.Context context, PlayerVolumeState targetState)
		{
			// Publishes the new volume state to the view and caches it in preferences through the
			// given context.
			PlayerVolumeStateMutableLiveData.PostValue(new Event(targetState));
			PreferencesHelper.CacheVolumeState(context, targetState);
		}

		public override void OnUserSelectedAudioDescription(AudioOption selectedAudioDescriptionOption)
		{
			// Persists the choice first so the next construction restores it, then publishes it to
			// the view.
			_LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
			LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
		}

		public override void OnUserSelectedClosedCaption(SubtitleOption selectedClosedCaptionOption)
		{
			// Persists the choice first so the next construction restores it, then publishes it to
			// the view.
			_LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
			LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
		}

		public override void LoadContent(string contentId)
		{
			ViewModel.LoadContent(contentId);
		}

		public override void CheckParentalControlActive()
		{
			ViewModel.CheckParentalControlActive();
		}

		public override void UnlockParentalBlock(string pin)
		{
			ViewModel.UnlockParentalBlock(pin);
		}

		void IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
		{
			OnParentalUnlockCompleted(wasSuccessful);
		}

		private void OnParentalUnlockCompleted(bool wasSuccessful)
		{
			ParentalBlockSuccessfullyUnlockedMutableLiveData.PostValue(wasSuccessful);
		}

		void IBasePlayerViewInteractor.OnError(DisplayError displayError, DisplayMessageType displayMessageType)
		{
			OnError(displayError, displayMessageType);
		}

		private void OnError(DisplayError error, DisplayMessageType displayMessageType)
		{
			// Toast errors are posted as an Event, full-screen and dialog errors go to the base
			// class helpers, and any other type is posted unwrapped to PlayerOverlayErrorEvent.
			// That cast throws InvalidCastException if the base property is not a MutableLiveData
			// at runtime.
			var mappedError = error.Map();
			var errorAsLiveDataEvent = new Event(mappedError);

			switch (displayMessageType)
			{
				case DisplayMessageType.Toast:
					ToastErrorEventMutableLiveData.PostValue(errorAsLiveDataEvent);
					break;
				case DisplayMessageType.FullScreen:
					ShowFullScreenError(mappedError);
					break;
				case DisplayMessageType.Dialog:
					ShowDialogError(mappedError);
					break;
				default:
					((MutableLiveData)PlayerOverlayErrorEvent).PostValue(mappedError);
					break;
			}
		}

		//
		// Helper methods
		//
		private double GetDownloadProgress()
		{
			// Returns a fraction, not a percentage: 250 of 1000 bytes gives 0.25. With no progress
			// object the result is null and becomes 0; a null total divides by 1; a total of zero
			// gives Infinity, or NaN when nothing is transferred either.
			var progress = ((CCVodTransferProgress?.NumberOfBytesTransferred * 1d) / (CCVodTransferProgress?.TotalNumberOfBytesToTransfer ?? 1));

			return progress ?? 0;
		}

		private void DownloadRequestStatusOnNext(DownloadRequestStatus downloadRequestStatus)
		{
			// The status is stored before handling, so the DetermineDownloadState call inside the
			// handler sees it.
			_LastKnownDownloadRequestStatus = downloadRequestStatus;
			HandleDownloadRequestStatus(downloadRequestStatus);
		}

		private void DownloadRequestStatusOnCompleted()
		{
			// A completed status stream releases its subscription, and later statuses are no
			// longer received.
			_RequestStatusDisposable?.Dispose();
		}

		private void DownloadRequestStatusOnError(Exception exception)
		{
			// Empty on purpose
		}

		private void HandleDownloadRequestStatus(DownloadRequestStatus downloadRequestStatus)
		{
			// For Accepted, an unfinished transfer posts its current fraction. A request with
			// downloaded content and no transfer posts 1 and shows the thumbnail, without controls
			// if ValidUntil is in the past. Download is dereferenced here and must not be null.
			if (downloadRequestStatus == DownloadRequestStatus.Accepted)
			{
				var download = _CurrentDownloadRequest.VodDownloadRequest.Download;
				if (download.MediaTransfer is not null)
				{
					if (download.MediaTransfer.TransferProgress.TransferStatus != TransferStatus.Completed)
					{
						DownloadPercentageMutableLiveData.PostValue(GetDownloadProgress());
					}
				}
				else if (download.DownloadedMediaContent is not null)
				{
					var playerState = UIPlayerState.Thumbnail;
					var validUntil = _CurrentDownloadRequest.ValidUntil;
					if (validUntil.HasValue && DateUtils.IsInThePast(validUntil.Value.ToJavaDate()))
					{
						playerState = UIPlayerState.ThumbnailNoControls;
					}

					DownloadPercentageMutableLiveData.PostValue(1d);
					OnNewPlayerState(playerState);
				}
			}
			// The derived state is posted for every status, Accepted or not.
			DownloadStateMutableLiveData.PostValue(DetermineDownloadState());
		}

		/// <summary>
		/// Checks run in priority order: cancelling gives Loading, no request gives
		/// ReadyForDownload, downloaded content gives Completed, and otherwise the converter maps
		/// the pair of last request status and current transfer status.
		/// </summary>
		private DtgDownloadState DetermineDownloadState()
		{
			if (_IsCancelling)
			{
				return DtgDownloadState.Loading;
			}

			if (_CurrentDownloadRequest is null)
			{
				return DtgDownloadState.ReadyForDownload;
			}

			if (_CurrentDownloadRequest.VodDownloadRequest?.Download?.DownloadedMediaContent is not null)
			{
				return DtgDownloadState.Completed;
			}
			var transferStatusTuple = new Tuple<DownloadRequestStatus, TransferStatus>(_LastKnownDownloadRequestStatus, CCVodTransferStatus);

			return RequestAndTransferStatusToUIDownloadStateConverter.Instance.Convert(transferStatusTuple);
		}

		private void DownloadRequestErrorOnCompleted()
		{
			// A completed error stream releases its subscription.
			_ErrorDisposable?.Dispose();
		}

		private void DownloadRequestErrorOnError(Exception exception)
		{
			// An exception on the error stream marks the download as Failed without consulting
			// DetermineDownloadState.
			DownloadStateMutableLiveData.PostValue(DtgDownloadState.Failed);
		}

		private void DownloadRequestErrorOnNext(DownloadRequestError downloadRequestError)
		{
			_LastKnownDownloadRequestError = downloadRequestError;
		}

		private void SetLastSelectedChoices()
		{
			// Reads the persisted choices from the providers and posts them unchanged, even when a
			// provider returns no value.
			var lastAudioDescription = _LastAudioDescriptionValueProvider.GetValue();
			var lastClosedCaption = _LastClosedCaptionValueProvider.GetValue();

			LastSelectedAudioDescriptionMutableLiveData.PostValue(lastAudioDescription);
			LastSelectedClosedCaptionMutableLiveData.PostValue(lastClosedCaption);
		}

		//
		// Lifecycle handling
		//

		public override void OnViewPaused()
		{
			ViewModel.OnViewPaused();
		}

		public override void OnViewResumed()
		{
			ViewModel.OnViewResumed();
		}

		public override void OnPlayerExit()
		{
			ViewModel.OnPlayerExit();
		}

		protected override void OnCleared()
		{
			// The base class is cleared first, and then the wrapped view model is told to release
			// its own resources.
			base.OnCleared();

			ViewModel.OnCleared();
		}
	}
}
