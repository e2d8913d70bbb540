/*
 * Adapts a VOD episode player view model to Android LiveData. The wrapped view model calls back
 * through the interactor members, such as episode loaded, player state, errors, and download
 * request found or removed. Each callback maps its input and posts it to a LiveData the view
 * observes. View actions go the other way: loading content, parental unlock, mute, track choices,
 * and download start or cancel are mostly forwarded to the wrapped view model after any immediate
 * UI state is posted. Download status comes from the request's status stream and from the progress
 * object's property changes, and both rebuild one shared DownloadInfo.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using Android.Content;
using AndroidX.Lifecycle;

using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;

using DrabeTec.Droid.Converters.D2G;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Utils;

using Firebase.RemoteConfig;

using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.VodService.Api.Model;

using DrabeTec.Host.Common.Models.Vod;

using Java.Lang;

using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Linq;

using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Exception = System.Exception;

using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Droid.ViewModels.Player
{
    public class VodEpisodePlayerViewModelAdapter : VodEpisodePlayerViewModel, IVodPlayerViewInteractor
    {
        private const string AdapterName = nameof(VodEpisodePlayerViewModelAdapter);

        /// <summary>
        /// One DownloadInfo instance is mutated in place and posted again on every change, so
        /// observers receive the same object reference each time, with state and percentage
        /// overwritten rather than a new object built.
        /// </summary>
        readonly DownloadInfo _DownloadInfo = new();
        protected MutableLiveData VodEpisodeDownloadInfoMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData HasWifiConnectionLiveData { get; } = new MutableLiveData();
        protected MutableLiveData VodEpisodeDetailsMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ElapsedTimeMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData HidePlayerOverlayErrorEventMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData PlayerViewStateMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData PlayerVolumeStateMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData LastSelectedAudioDescriptionMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData LastSelectedClosedCaptionMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData RequestZenrotraUpdateMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ToastErrorEventMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData VideoLengthMutableLiveData { get; } = new MutableLiveData();
        protected MutableLiveData ShowDisconnectChromecastPopupMutableLiveData { get; } = new MutableLiveData();
        /// <summary>
        /// Holds the remote config flag value read once in the constructor; nothing in this class
        /// posts to it again.
        /// </summary>
        protected MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new MutableLiveData();
        protected SingleLiveEvent ParentalControlSuccessfullyUnlockedEvent { get; } = new SingleLiveEvent();

        protected INavigationService NavigationService { get; }
        protected IConverter<IVODVariantExtended, VodEpisodeDetails> VodVariantExtendedToUiVodEpisodeDetailsConverter { get; }
        protected INetworkInformationReadOnlyProvider NetworkInformationProvider { get; }
        protected IVodPlayerViewModel<IBasePlayerInterface> ViewModel { get; }
        protected IUIPlayer<IBasePlayerInterface> UiPlayer { get; }
        protected Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier> AccountIdentifierProvider { get; }
        protected Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> ClientIdentifierProvider { get; }

        /// <summary>
        /// Backing field of DownloadRequest; null while no download request is known for the
        /// episode.
        /// </summary>
        private IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> _CurrentDownloadRequest;
        private ITransferProgress _CCVodTransferProgress;
        /// <summary>
        /// Set in OnVodLoaded; while it is null, DetermineDownloadState reports Unavailable.
        /// </summary>
        private IVODVariantExtended _VodVariantExtended;

        private readonly ISerializer<VodIdentifier, string> _VodIdentifierSerializer;
        private Observer<DownloadRequestStatus> _DownloadStatusObserver;
        /// <summary>
        /// Latest value from the request's status stream; reset to Undefined whenever
        /// DownloadRequest changes, and paired with the transfer status to derive the UI download
        /// state.
        /// </summary>
        private DownloadRequestStatus _LastKnownDownloadRequestStatus;
        /// <summary>
        /// Subscription to DownloadRequest.Status; disposed before resubscribing, when the request
        /// is removed, and when the stream completes.
        /// </summary>
        private IDisposable _RequestStatusDisposable;

        private readonly IValueProvider<AudioOption> _LastAudioDescriptionValueProvider;
        private readonly IValueStorage<AudioOption> _LastAudioDescriptionValueStorage;
        private readonly IValueProvider<SubtitleOption> _LastClosedCaptionValueProvider;
        private readonly IValueStorage<SubtitleOption> _LastClosedCaptionValueStorage;

        public VodEpisodePlayerViewModelAdapter(
            IVodPlayerViewModel<IBasePlayerInterface> vodPlayerViewModel,
            IConverter<IVODVariantExtended, VodEpisodeDetails> vodVariantExtendedToUiVodEpisodeDetailsConverter,
            ISerializer<VodIdentifier, string> vodIdentifierSerializer,
            IUIPlayer<IBasePlayerInterface> uiPlayer,
            Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier> accountIdentifierProvider,
            Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> clientIdentifierProvider,
            INavigationService navigationService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            PlayerVolumeState playerVolumeState,
            IValueProvider<AudioOption> lastAudioDescriptionValueProvider,
            IValueStorage<AudioOption> lastAudioDescriptionValueStorage,
            IValueProvider<SubtitleOption> lastClosedCaptionValueProvider,
            IValueStorage<SubtitleOption> lastClosedCaptionValueStorage)
        {
            // Every dependency is required; a null argument throws before the interactor is
            // registered or any LiveData is posted.
            ViewModel = vodPlayerViewModel ?? throw new ArgumentNullException(nameof(vodPlayerViewModel));
            VodVariantExtendedToUiVodEpisodeDetailsConverter = vodVariantExtendedToUiVodEpisodeDetailsConverter ?? throw new ArgumentNullException(nameof(vodVariantExtendedToUiVodEpisodeDetailsConverter));
            _VodIdentifierSerializer = vodIdentifierSerializer ?? throw new ArgumentNullException(nameof(vodIdentifierSerializer));
            UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
            AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            NetworkInformationProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            _LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
            _LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
            _LastClosedCaptionValueProvider = lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
            _LastClosedCaptionValueStorage = lastClosedCaptionValueStorage ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));

            // Registers this adapter as the receiver of the wrapped view model's callbacks, which
            // arrive through the explicit interface members below.
            ViewModel.SetViewInteractor(this);

            // The returned task is not awaited, so the constructor finishes before the network
            // check does and HasWifiConnection gets its first value later, posted from whatever
            // thread the continuation runs on.
            SetConnectionInfo();

            PlayerVolumeStateMutableLiveData.PostValue(new Event(playerVolumeState));

            // Seeds the audio description and closed caption LiveData with the stored choices so
            // the view starts with the last selection.
            SetLastSelectedChoices();
            IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled());
        }

        public override void OnViewPaused()
        {
            // Unsubscribes first, the reverse of OnViewResumed, so no connectivity updates are
            // posted while paused; removing a handler that is not attached does nothing.
            NetworkInformationProvider.NetworkInformationChanged -= NetworkInformationChangedListener;

            ViewModel.OnViewPaused();

            base.OnViewPaused();
        }

        public override void OnViewResumed()
        {
            base.OnViewResumed();

            ViewModel.OnViewResumed();

            // Subscribed only while resumed; as long as pause and resume alternate, the listener
            // is attached at most once.
            NetworkInformationProvider.NetworkInformationChanged += NetworkInformationChangedListener;
        }

        public override void OnPlayerExit()
        {
            ViewModel.OnPlayerExit();
        }

        /// <summary>
        /// Wraps the current download's transfer progress and keeps a single PropertyChanged
        /// subscription on whichever object is set.
        /// </summary>
        protected virtual ITransferProgress CCVodTransferProgress
        {
            get => _CCVodTransferProgress;
            set
            {
                // Setting the same instance returns here, which avoids attaching
                // MediaProgressPropertyChanged a second time.
                if (_CCVodTransferProgress == value)
                {
                    return;
                }

                // Detaches from the previous progress object so its later changes stop updating
                // the shared DownloadInfo.
                if (_CCVodTransferProgress != null)
                    _CCVodTransferProgress.PropertyChanged -= MediaProgressPropertyChanged;

                _CCVodTransferProgress = value;

                if (_CCVodTransferProgress != null)
                {
                    _CCVodTransferProgress.PropertyChanged += MediaProgressPropertyChanged;

                    // Computes the fraction at once because PropertyChanged only reports changes
                    // made after subscribing.
                    _DownloadInfo.DownloadPercentage = GetDownloadProgress();
                    UpdateDownloadInfo();
                }
            }
        }

        /// <summary>
        /// A new request resets the fraction and the last status before the new request is
        /// inspected, so values from the previous request never feed the derived state.
        /// </summary>
        protected virtual IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> DownloadRequest
        {
            get => _CurrentDownloadRequest;
            set
            {
                if (_CurrentDownloadRequest == value)
                {
                    return;
                }

                _CurrentDownloadRequest = value;
                _DownloadInfo.DownloadPercentage = 0.0;
                _LastKnownDownloadRequestStatus = DownloadRequestStatus.Undefined;

                if (_CurrentDownloadRequest != null)
                {
                    // Download and MediaTransfer may each be null, which sets the progress to null
                    // and detaches the old object.
                    CCVodTransferProgress = value.Download?.MediaTransfer?.TransferProgress;
                }

                // With a null request this yields ReadyForDownload, or Unavailable if the episode
                // is not loaded or not downloadable.
                _DownloadInfo.DownloadState = DetermineDownloadState();
                UpdateDownloadInfo();
            }
        }

        /// <summary>
        /// Runs for each value of the status stream.
        /// </summary>
        private void DownloadRequestStatusOnNext(DownloadRequestStatus downloadRequestStatus)
        {
            _LastKnownDownloadRequestStatus = downloadRequestStatus;

            CompileDownloadInfo();
        }

        private void DownloadRequestStatusOnCompleted()
        {
            // Once the stream has completed nothing more can arrive, so the subscription is
            // released.
            _RequestStatusDisposable?.Dispose();
        }

        private void DownloadRequestStatusOnError(Exception exception)
        {
        }

        /// <summary>
        /// Rebuilds the state from the latest status; the fraction is refreshed only while Ongoing,
        /// so other states keep showing the last computed fraction.
        /// </summary>
        private void CompileDownloadInfo()
        {
            var downloadState = DetermineDownloadState();
            _DownloadInfo.DownloadState = downloadState;

            // Without a media transfer the new state is stored on DownloadInfo but not posted; it
            // goes out with the next post.
            if (_CurrentDownloadRequest.Download?.MediaTransfer == null)
            {
                return;
            }

            if (downloadState == Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Ongoing)
            {
                _DownloadInfo.DownloadPercentage = GetDownloadProgress();
            }

            UpdateDownloadInfo();
        }

        private async Task SetConnectionInfo()
        {
            var networkInformation = await NetworkInformationProvider.GetNetworkInformation().ConfigureAwait(false);
            // True when either Ethernet or WiFi is active, the same rule
            // NetworkInformationChangedListener applies.
            HasWifiConnectionLiveData.PostValue(networkInformation.IsOnEthernet || networkInformation.IsOnWiFi);
        }

        private void UpdateDownloadInfo()
        {
            // With the download-to-go remote flag off, nothing is posted through this method;
            // RequestStartDownload, RequestCancelDownload and OnDownloadRequestError post directly
            // without checking the flag.
            if (!FirebaseRemoteConfig.Instance.IsDownloadToGoEnabled())
            {
                return;
            }

            VodEpisodeDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
        }

        /// <summary>
        /// Returns a fraction, not a percentage: 250 bytes transferred of 1000 total gives 0.25.
        /// </summary>
        private double GetDownloadProgress()
        {
            // With no progress object the numerator becomes 0 and the denominator falls back to 1,
            // so the result is 0.0.
            double currentNumberOfBytesTransferred = CCVodTransferProgress?.NumberOfBytesTransferred * 1.0 ?? 0;
            ulong? transferCalculation = CCVodTransferProgress?.TotalNumberOfBytesToTransfer;
            ulong totalNumberOfBytesTransferred = transferCalculation ?? 1;

            return currentNumberOfBytesTransferred / totalNumberOfBytesTransferred;
        }

        /// <summary>
        /// Checks run in order: not loaded or not downloadable gives Unavailable, no request gives
        /// ReadyForDownload, and downloaded content present gives Completed. Only otherwise is the
        /// last request status combined with the transfer status.
        /// </summary>
        private Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState DetermineDownloadState()
        {
            if (_VodVariantExtended?.IsDownloadableForSuppliedAccountAndDevice() != true)
            {
                return Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Unavailable;
            }

            if (DownloadRequest == null)
            {
                return Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.ReadyForDownload;
            }

            if (DownloadRequest.Download?.DownloadedMediaContent != null)
            {
                return Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Completed;
            }

            // TransferStatus is null when there is no progress object, and the converter receives
            // that null as is.
            var tupleStatus = new Tuple<DownloadRequestStatus, TransferStatus>(_LastKnownDownloadRequestStatus, CCVodTransferProgress?.TransferStatus);
            return RequestAndTransferStatusToUIDownloadStateConverter.Instance.Convert(tupleStatus);
        }
        private void SetLastSelectedChoices()
        {
            // Both values are read synchronously during construction.
            var lastAudioValue = _LastAudioDescriptionValueProvider.GetValue();
            var lastSubtitleValue = _LastClosedCaptionValueProvider.GetValue();

            LastSelectedAudioDescriptionMutableLiveData.PostValue(lastAudioValue);
            LastSelectedClosedCaptionMutableLiveData.PostValue(lastSubtitleValue);
        }

        public override LiveData HasWifiConnection => HasWifiConnectionLiveData;

        public override LiveData DownloadInfo => VodEpisodeDownloadInfoMutableLiveData;

        public override LiveData VodEpisodeDetailsLiveData => VodEpisodeDetailsMutableLiveData;

        public override LiveData ElapsedTimeLiveData => ElapsedTimeMutableLiveData;

        public override LiveData HidePlayerOverlayErrorEvent => HidePlayerOverlayErrorEventMutableLiveData;

        public override LiveData PlayerViewState => PlayerViewStateMutableLiveData;

        public override LiveData PlayerVolumeState => PlayerVolumeStateMutableLiveData;

        /// <summary>
        /// Comes straight from the wrapped view model rather than from a field of this adapter.
        /// </summary>
        public override LiveData ResumePlayerOnResumeState => ViewModel.ResumePlayerOnResumeState;

        public override LiveData LastSelectedAudioDescription => LastSelectedAudioDescriptionMutableLiveData;

        public override LiveData LastSelectedClosedCaption => LastSelectedClosedCaptionMutableLiveData;

        public override LiveData RequestZenrotraUpdate => RequestZenrotraUpdateMutableLiveData;

        public override LiveData ToastErrorEvent => ToastErrorEventMutableLiveData;

        public override LiveData VideoLengthLiveData => VideoLengthMutableLiveData;

        /// <summary>
        /// Exposes the SingleLiveEvent to which OnParentalUnlockCompleted posts the success flag.
        /// </summary>
        public override LiveData ParentalBlockSuccessfullyUnlocked => ParentalControlSuccessfullyUnlockedEvent;

        public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled()
        {
            return IsMultiAudioAndSubtitleFeatureFlagEnabled;
        }

        /// <summary>
        /// Wraps the platform player into UiPlayer first, then hands that wrapper to the view
        /// model, so the view model drives the player through UiPlayer.
        /// </summary>
        public override void ConfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            UiPlayer.SetUiPlayer(basePlayerInterface);

            ViewModel.SetPlayer(UiPlayer);
        }

        public override void ReconfigurePlayer(IBasePlayerInterface basePlayerInterface)
        {
            // Re-registers this adapter as interactor, then runs the same setup as
            // ConfigurePlayer.
            ViewModel.SetViewInteractor(this);
            ConfigurePlayer(basePlayerInterface);
        }

        public override void OnUserPressedMute(Context context, PlayerVolumeState targetState)
        {
            // The UI gets the new state first, and then it is cached in preferences through the
            // given context.
            PlayerVolumeStateMutableLiveData.PostValue(new Event(targetState));

            PreferencesHelper.CacheVolumeState(context, targetState);
        }

        public override void OnUserSelectedAudioDescription(AudioOption selectedAudioDescriptionOption)
        {
            // Persisting and then posting keeps the stored choice and the LiveData in step.
            _LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
            LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
        }

        public override void OnUserSelectedClosedCaption(SubtitleOption selectedClosedCaptionOption)
        {
            // Same pattern as OnUserSelectedAudioDescription, for the subtitle choice.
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

        public override void NavigateToDownloadPlayer()
        {
            // Needs a loaded download request: its asset identifier is serialized to a string and
            // passed with PlayerDataType.Download.
            NavigationService.StartActivityPlayer(_VodIdentifierSerializer.Serialize(_CurrentDownloadRequest.AssetIdentifier), PlayerDataType.Download, null);
        }

        public override void RequestCancelDownload()
        {
            // Loading is posted before the view model acts; the next status, progress or error
            // update replaces it.
            _DownloadInfo.DownloadState = Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Loading;
            VodEpisodeDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
            ViewModel.RequestCancelDownload();
        }

        public override void RequestDeleteDownload()
        {
        }

        public override void RequestPauseDownload()
        {
        }

        public override void RequestResumeDownload()
        {
        }

        public override void RequestStartDownload()
        {
            // Same immediate Loading post as RequestCancelDownload, before delegating the start.
            _DownloadInfo.DownloadState = Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Loading;
            VodEpisodeDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
            ViewModel.RequestStartDownload();
        }

        #region IVodPlayerViewInteractor

        /// <summary>
        /// The screen name reported to the interactor base is the class name.
        /// </summary>
        string IBaseViewInteractor.ScreenName => AdapterName;
        Task IVodPlayerViewInteractor.OnVodLoaded(IVODVariantExtended vodVariantExtended) => OnVodLoaded(vodVariantExtended);
        protected Task OnVodLoaded(IVODVariantExtended vodVariantExtended)
        {
            // Stored before DetermineDownloadState runs, because that method reads it to decide
            // whether the episode is downloadable.
            _VodVariantExtended = vodVariantExtended;
            var uiVodEpisodeDetails = VodVariantExtendedToUiVodEpisodeDetailsConverter.Convert(vodVariantExtended);

            // When the episode is not playable over the top or its stream is locked, the view gets
            // the not-playable warning state, yet details and download info are still posted
            // below.
            if (!uiVodEpisodeDetails.PlayableOtt || uiVodEpisodeDetails.StreamLocked)
                OnNewPlayerState(UIPlayerState.WarningNotPlayable);

            _DownloadInfo.DownloadState = DetermineDownloadState();
            UpdateDownloadInfo();
            VodEpisodeDetailsMutableLiveData.PostValue(uiVodEpisodeDetails);
            return Task.CompletedTask;
        }
        #endregion

        #region IBasePlayerViewInteractor

        void IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime) => OnNewElapsedTime(elapsedTime);
        protected void OnNewElapsedTime(TimeSpan elapsedTime)
        {
            // Posted as whole milliseconds in an int: 1 min 30 s gives 90000. An int holds up to
            // about 24.8 days.
            ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnHideOverlay(DisplayError errorToHide) => OnHideOverlayError(errorToHide);
        private void OnHideOverlayError(DisplayError errorToHide)
        {
            var eventToPost = new Event(DisplayErrorToErrorTypeMapper.Map(errorToHide));

            HidePlayerOverlayErrorEventMutableLiveData.PostValue(eventToPost);
        }

        void IBasePlayerViewInteractor.OnNewPlayerState(UIPlayerState playerState) => OnNewPlayerState(playerState);
        protected void OnNewPlayerState(UIPlayerState playerState)
        {
            // Player states are mapped to view states and wrapped in Event before posting.
            var map = UIPlayerStateToPlayerViewStateMapper.Map(playerState);

            PlayerViewStateMutableLiveData.PostValue(new Event(map));
        }

        void IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength) => OnVideoLengthAvailable(videoLength);
        protected void OnVideoLengthAvailable(TimeSpan videoLength)
        {
            VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
        }

        void IBasePlayerViewInteractor.OnError(DisplayError error, DisplayMessageType displayMessageType) => OnError(error, displayMessageType);
        protected void OnError(DisplayError error, DisplayMessageType displayMessageType)
        {
            var errorType = DisplayErrorToErrorTypeMapper.Map(error);
            var eventToPost = new Event(errorType);

            // Toast posts the wrapped error type, and FullScreen and Dialog go through the base
            // class helpers. Any other value posts the bare error type, not wrapped in Event, to
            // PlayerOverlayErrorEvent.
            switch (displayMessageType)
            {
                case DisplayMessageType.Toast:
                    ToastErrorEventMutableLiveData.PostValue(eventToPost);
                    break;
                case DisplayMessageType.FullScreen:
                    ShowFullScreenError(errorType);
                    break;
                case DisplayMessageType.Dialog:
                    ShowDialogError(errorType);
                    break;
                default:
                    ((MutableLiveData)PlayerOverlayErrorEvent).PostValue(errorType);
                    break;
            }
        }

        void IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful) => OnParentalUnlockCompleted(wasSuccessful);
        protected void OnParentalUnlockCompleted(bool wasSuccessful)
        {
            ParentalControlSuccessfullyUnlockedEvent.PostValue(wasSuccessful);
        }
        #endregion

        public override void OnCastPlayerClosed()
        {
            // Closing the cast player puts the view back into the ready-to-cast state through the
            // same path as player callbacks.
            OnNewPlayerState(UIPlayerState.ReadyToCast);
        }

        #region IVodPlayerViewInteractor

        Task IVodPlayerViewInteractor.OnDownloadRequestInfoLoaded(IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> downloadRequest) => OnDownloadRequestInfoLoaded(downloadRequest);
        protected Task OnDownloadRequestInfoLoaded(IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> downloadRequest)
        {
            // Assigned before subscribing, so status values delivered during Subscribe already
            // find the new request in CompileDownloadInfo.
            DownloadRequest = downloadRequest;

            _DownloadStatusObserver = new Observer<DownloadRequestStatus>(DownloadRequestStatusOnNext, DownloadRequestStatusOnCompleted, DownloadRequestStatusOnError);
            // Drops any earlier subscription so only the current request's status stream updates
            // DownloadInfo.
            _RequestStatusDisposable?.Dispose();
            _RequestStatusDisposable = DownloadRequest.Status.Subscribe(_DownloadStatusObserver);
            return Task.CompletedTask;
        }

        Task IVodPlayerViewInteractor.OnDownloadRequestInfoRemoved() => OnDownloadRequestInfoRemoved();
        protected Task OnDownloadRequestInfoRemoved()
        {
            // Unsubscribing first stops status values from reaching CompileDownloadInfo after the
            // request becomes null.
            _RequestStatusDisposable?.Dispose();
            DownloadRequest = null;
            return Task.CompletedTask;
        }

        void IVodPlayerViewInteractor.OnDownloadRequestError(IError<DownloadRequestError> downloadRequestError, DisplayError displayError) => OnDownloadRequestError(downloadRequestError, displayError);
        private void OnDownloadRequestError(IError<DownloadRequestError> downloadRequestError, DisplayError displayError)
        {
            // The helper sets the download state on the shared DownloadInfo from the request
            // error, which is then posted regardless of the remote flag.
            DownloadRequestErrorHelper.AssignDownloadState(_DownloadInfo, downloadRequestError);
            VodEpisodeDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
        }

        #endregion

        private void NetworkInformationChangedListener(object sender, NetworkInformationChangedEventArgs args)
        {
            var networkInformation = args.NewValue;
            // Change events without a new value leave the last posted connection state unchanged.
            if (networkInformation is not null)
            {
                HasWifiConnectionLiveData.PostValue(networkInformation.IsOnEthernet || networkInformation.IsOnWiFi);
            }
        }
        private void MediaProgressPropertyChanged(object? sender, PropertyChangedEventArgs eventArgs)
        {
            // Cases use nameof, so they match the unqualified member names that the progress
            // object raises.
            switch (eventArgs.PropertyName)
            {
                case nameof(CCVodTransferProgress.NumberOfBytesTransferred):
                    // Byte count changes refresh both the fraction and the derived state.
                    _DownloadInfo.DownloadPercentage = GetDownloadProgress();
                    _DownloadInfo.DownloadState = DetermineDownloadState();
                    UpdateDownloadInfo();
                    break;
                // Status and total size changes only refresh the fraction; the state stays as last
                // derived.
                case nameof(CCVodTransferProgress.TransferStatus):
                case nameof(CCVodTransferProgress.TotalNumberOfBytesToTransfer):
                    _DownloadInfo.DownloadPercentage = GetDownloadProgress();
                    UpdateDownloadInfo();
                    break;
            }
        }
    }
}
