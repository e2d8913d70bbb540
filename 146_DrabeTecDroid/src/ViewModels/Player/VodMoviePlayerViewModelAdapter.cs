/*
 * Bridges an inner VOD player view model and the UI layer's movie player view model. The
 * constructor registers this adapter as the inner model's view interactor, and the inner model's
 * callbacks (elapsed time, player state, errors, VOD loaded, download request events) arrive
 * through the explicit interface members at the end and are turned into posts on MutableLiveData
 * properties exposed through base-class overrides. Download state lives in one DownloadInfo
 * instance that is changed in place and reposted, driven by the DownloadRequest setter, a status
 * observable subscription and PropertyChanged events from the transfer progress. User actions are
 * either posted straight to LiveData or forwarded to the inner model, and the network listener is
 * attached only between resume and pause.
 */
namespace DrabeTec.Droid.ViewModels.Player;

/// <summary>
/// Adapts and reimplements the interface between the VOD player and the existing VOD player.
/// </summary>
public class VodMoviePlayerViewModelAdapter : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod.VodMoviePlayerViewModel, global::DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewInteractor
{
    #region Private Fields + Backing properties
    /// <summary>
    /// Reported as the interactor's ScreenName through the explicit IBaseViewInteractor
    /// implementation near the end of the class.
    /// </summary>
    private const string AdapterName = nameof(VodMoviePlayerViewModelAdapter);
    /// <summary>
    /// Backing field of DownloadRequest; assign it only through that property so the progress
    /// subscription, reset percentage and recomputed state stay in step. CompileDownloadInfo and
    /// NavigateToDownloadPlayer read it directly.
    /// </summary>
    private global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.IDownloadRequest<global::Bellelin.TV.Model.VodIdentifier, global::Bellelin.TV.VodService.Api.Model.VodDownloadRequestIdentifier> _CurrentDownloadRequest;
    /// <summary>
    /// Backing field of CCVodTransferProgress; whenever it is non-null,
    /// MediaProgressPropertyChanged is subscribed to its PropertyChanged event.
    /// </summary>
    private global::Bellelin.Core.BLOBTransfer.ITransferProgress _CCVodTransferProgress;
    /// <summary>
    /// Set by OnVodLoaded; until then DetermineDownloadState reports Unavailable because the
    /// downloadability check on a null value is not true.
    /// </summary>
    private global::DrabeTec.Host.Common.Models.Vod.IVODVariantExtended _VodVariantExtended;
    private readonly global::Bellelin.Core.Serialization.ISerializer<global::Bellelin.TV.Model.VodIdentifier, string> _VodIdentifierSerializer;
    /// <summary>
    /// Created anew by each OnDownloadRequestInfoLoaded call, routing next, completed and error
    /// notifications of the request's status stream to the three handlers below.
    /// </summary>
    private global::Bellelin.Core.Observer.Observer<global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestStatus> _DownloadStatusObserver;
    /// <summary>
    /// Latest status pushed by the status stream; reset to Undefined whenever DownloadRequest
    /// changes so a previous request's status cannot feed the new request's state.
    /// </summary>
    private global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestStatus _LastKnownDownloadRequestStatus;
    /// <summary>
    /// Subscription to the current request's status stream; disposed before resubscribing, on
    /// stream completion and when the request is removed.
    /// </summary>
    private global::System.IDisposable _RequestStatusDisposable;
    /// <summary>
    /// Read once at construction to restore the last audio description choice; the matching storage
    /// below persists new choices.
    /// </summary>
    private readonly global::Bellelin.Core.Providers.IValueProvider<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption> _LastAudioDescriptionValueProvider;
    private readonly global::Bellelin.Core.Storage.IValueStorage<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption> _LastAudioDescriptionValueStorage;
    /// <summary>
    /// Read once at construction to restore the last closed caption choice; the matching storage
    /// below persists new choices.
    /// </summary>
    private readonly global::Bellelin.Core.Providers.IValueProvider<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption> _LastClosedCaptionValueProvider;
    private readonly global::Bellelin.Core.Storage.IValueStorage<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption> _LastClosedCaptionValueStorage;
    /// <summary>
    /// The single DownloadInfo posted to observers; every update mutates this instance and posts
    /// the same reference again, so readers must not assume earlier posts are snapshots.
    /// </summary>
    private readonly global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadInfo _DownloadInfo = new global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadInfo();

    /// <summary>
    /// Holds a bool that is true when the device is on Ethernet or Wi-Fi, posted at construction
    /// and on network changes while resumed.
    /// </summary>
    protected AndroidX.Lifecycle.MutableLiveData HasWifiConnectionLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData VodMovieDownloadInfoMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData VodMovieDetailsMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    /// <summary>
    /// Holds the elapsed position as whole milliseconds (int), posted by OnNewElapsedTime.
    /// </summary>
    protected AndroidX.Lifecycle.MutableLiveData ElapsedTimeMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData HidePlayerOverlayErrorEventMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    /// <summary>
    /// Holds an Event wrapping the view state mapped from the inner model's UIPlayerState.
    /// </summary>
    protected AndroidX.Lifecycle.MutableLiveData PlayerViewStateMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    /// <summary>
    /// Holds an Event wrapping a PlayerVolumeState, seeded in the constructor and replaced when the
    /// user toggles mute.
    /// </summary>
    protected AndroidX.Lifecycle.MutableLiveData PlayerVolumeStateMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData LastSelectedAudioDescriptionMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData LastSelectedClosedCaptionMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData RequestZenrotraUpdateMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData ToastErrorEventMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    /// <summary>
    /// Holds the video length as whole milliseconds (int), posted by OnVideoLengthAvailable.
    /// </summary>
    protected AndroidX.Lifecycle.MutableLiveData VideoLengthMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    protected AndroidX.Lifecycle.MutableLiveData ShowDisconnectChromecastPopupMutableLiveData { get; } = new AndroidX.Lifecycle.MutableLiveData();

    /// <summary>
    /// Holds a bool read once from Firebase Remote Config in the constructor; it is not refreshed
    /// afterwards.
    /// </summary>
    protected AndroidX.Lifecycle.MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new AndroidX.Lifecycle.MutableLiveData();

    /// <summary>
    /// Receives the bool result of each parental PIN check from OnParentalUnlockCompleted.
    /// </summary>
    protected Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent ParentalControlSuccessfullyUnlockedEvent { get; } = new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent();
    #endregion

    /// <summary>
    /// Adapts and reimplements the interface between the VOD player and the existing VOD player.
    /// </summary>
	public VodMoviePlayerViewModelAdapter(DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> vodPlayerViewModel, Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails> vodVariantExtendedToUiVodMovieDetailsConverter, Bellelin.Core.Serialization.ISerializer<Bellelin.TV.Model.VodIdentifier, string> vodIdentifierSerializer, DrabeTec.Droid.Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> uiPlayer, Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.AccountIdentifier> accountIdentifierProvider, Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.ClientIdentifier> clientIdentifierProvider, DrabeTec.Droid.Services.Navigation.INavigationService navigationService, Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState playerVolumeState, Bellelin.Core.Providers.IValueProvider<Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption> lastAudioDescriptionValueProvider, Bellelin.Core.Storage.IValueStorage<Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption> lastAudioDescriptionValueStorage, Bellelin.Core.Providers.IValueProvider<Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption> lastClosedCaptionValueProvider, Bellelin.Core.Storage.IValueStorage<Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption> lastClosedCaptionValueStorage)
	{
        // Every dependency is required; a null argument throws ArgumentNullException before any
        // registration or posting happens.
        ViewModel = vodPlayerViewModel ?? throw new System.ArgumentNullException(nameof(vodPlayerViewModel));
        VodVariantExtendedToUiVodMovieDetailsConverter = vodVariantExtendedToUiVodMovieDetailsConverter ?? throw new System.ArgumentNullException(nameof(vodVariantExtendedToUiVodMovieDetailsConverter));
        _VodIdentifierSerializer = vodIdentifierSerializer ?? throw new System.ArgumentNullException(nameof(vodIdentifierSerializer));
        UiPlayer = uiPlayer ?? throw new System.ArgumentNullException(nameof(uiPlayer));
        AccountIdentifierProvider = accountIdentifierProvider ?? throw new System.ArgumentNullException(nameof(accountIdentifierProvider));
        ClientIdentifierProvider = clientIdentifierProvider ?? throw new System.ArgumentNullException(nameof(clientIdentifierProvider));
        NavigationService = navigationService ?? throw new System.ArgumentNullException(nameof(navigationService));
        NetworkInformationProvider = networkInformationReadOnlyProvider ?? throw new System.ArgumentNullException(nameof(networkInformationReadOnlyProvider));
        _LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new System.ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
        _LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new System.ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
        _LastClosedCaptionValueProvider = lastClosedCaptionValueProvider ?? throw new System.ArgumentNullException(nameof(lastClosedCaptionValueProvider));
        _LastClosedCaptionValueStorage = lastClosedCaptionValueStorage ?? throw new System.ArgumentNullException(nameof(lastClosedCaptionValueStorage));
        // Registers this adapter as the inner model's interactor so its callbacks reach the
        // explicit interface members below; ReconfigurePlayer repeats this.
        ViewModel.SetViewInteractor(this);
        // Started without awaiting, so the constructor returns before the connection flag is first
        // posted.
        _ = SetConnectionInfo();
        // Seeds the volume state with the value passed in, before any user mute action.
        PlayerVolumeStateMutableLiveData.PostValue(new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.Event(playerVolumeState));
        // Posts the persisted audio description and closed caption choices so the view can show
        // them at once.
        SetLastSelectedChoices();
        // The multi audio and subtitle flag is read from remote config only here, once per
        // adapter.
        IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(DrabeTec.Droid.Extensions.FirebaseRemoteConfigExtensions.IsMultiAudioAndSubtitleForVodDownloadsEnabled(Firebase.RemoteConfig.FirebaseRemoteConfig.Instance));
	}

    /// <inheritdoc/>
    public override void OnViewPaused()
    {
        // Detaches the network listener first so no connection updates are posted while paused;
        // OnViewResumed attaches it again, keeping one subscription per resume.
        NetworkInformationProvider.NetworkInformationChanged -= NetworkInformationChangedListener;
        // The inner model is paused before the base class.
        ViewModel.OnViewPaused();
        base.OnViewPaused();
    }

    /// <inheritdoc/>
    public override void OnViewResumed()
    {
        // Resume runs in the reverse order of pause: base class, then inner model, then the
        // network listener.
        base.OnViewResumed();
        ViewModel.OnViewResumed();
        NetworkInformationProvider.NetworkInformationChanged += NetworkInformationChangedListener;
    }

    /// <inheritdoc/>
    public override void OnPlayerExit()
    {
        // Only the inner model is told about the exit; the base implementation is not called.
        ViewModel.OnPlayerExit();
    }

    #region Dependencies
    /// <summary>
    /// The renamed <see cref="DrabeTec.Droid.Services.Navigation.INavigationService"/> instance in the ViewModel module
    /// </summary>
    protected DrabeTec.Droid.Services.Navigation.INavigationService NavigationService { get; }

    /// <summary>
    /// The converter from <see cref="DrabeTec.Host.Common.Models.Vod.IVODVariantExtended"/> to the UI movie details
    /// </summary>
    protected Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails> VodVariantExtendedToUiVodMovieDetailsConverter { get; }

    /// <summary>
    /// The player view model being adapted
    /// </summary>
    protected DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> ViewModel { get; }

    /// <summary>
    /// The renamed <see cref="Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider"/> instance in the ViewModel module
    /// </summary>
    protected Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider NetworkInformationProvider { get; }

    /// <summary>
    /// The renamed <see cref="Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface"/> instance in the ViewModel module
    /// </summary>
    protected DrabeTec.Droid.Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface> UiPlayer { get; }

    /// <summary>
    /// The renamed <see cref="Bellelin.Core.Providers.TaskBased.IValueProvider{T}"/> instance in the ViewModel module
    /// </summary>
    protected Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.AccountIdentifier> AccountIdentifierProvider { get; }

    /// <summary>
    /// The renamed <see cref="Bellelin.Core.Providers.TaskBased.IValueProvider{T}"/> instance in the ViewModel module
    /// </summary>
    protected Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.Model.ClientIdentifier> ClientIdentifierProvider { get; }


    /// <summary>
    /// The renamed <see cref="global::Bellelin.Core.BLOBTransfer.ITransferProgress"/> instance in the ViewModel module
    /// </summary>
    protected virtual global::Bellelin.Core.BLOBTransfer.ITransferProgress CCVodTransferProgress
    {
        // Returns the progress object currently subscribed, or null.
        get => _CCVodTransferProgress;

        set
        {
            // Assigning the same reference returns early, so the handler is never attached twice
            // and no extra post happens.
            if (ReferenceEquals(_CCVodTransferProgress, value))
            {
                return;
            }

            // Detaches from the old progress object so its later byte counts no longer change this
            // adapter's DownloadInfo.
            if (_CCVodTransferProgress != null)
            {
                _CCVodTransferProgress.PropertyChanged -= MediaProgressPropertyChanged;
            }

            _CCVodTransferProgress = value;
            // Only a non-null value triggers the immediate percentage refresh and post; assigning
            // null just detaches.
            if (_CCVodTransferProgress != null)
            {
                _CCVodTransferProgress.PropertyChanged += MediaProgressPropertyChanged;
                // Syncs the percentage immediately, e.g. 25 of 100 bytes gives 0.25, without
                // waiting for the next PropertyChanged.
                _DownloadInfo.DownloadPercentage = GetDownloadProgress();
                UpdateDownloadInfo();
            }
        }
    }


    /// <summary>
    /// The renamed <see cref="global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.IDownloadRequest{global::Bellelin.TV.Model.VodIdentifier, global::Bellelin.TV.VodService.Api.Model.VodDownloadRequestIdentifier}"/> instance in the ViewModel module
    /// </summary>
    protected virtual global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.IDownloadRequest<global::Bellelin.TV.Model.VodIdentifier, global::Bellelin.TV.VodService.Api.Model.VodDownloadRequestIdentifier> DownloadRequest
    {
        // Returns the request last assigned, or null when none is loaded or it was removed.
        get => _CurrentDownloadRequest;

        set
        {
            // The same reference returns early, keeping the current percentage and last known
            // status.
            if (ReferenceEquals(_CurrentDownloadRequest, value))
            {
                return;
            }

            _CurrentDownloadRequest = value;
            // Percentage and status are reset before attaching the new progress, so nothing from
            // the previous request survives; the progress setter may overwrite the percentage
            // right after.
            _DownloadInfo.DownloadPercentage = 0;
            _LastKnownDownloadRequestStatus = global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestStatus.Undefined;
            if (_CurrentDownloadRequest != null)
            {
                // A missing Download or MediaTransfer gives a null progress, which detaches the
                // previous handler without posting.
                CCVodTransferProgress = value.Download?.MediaTransfer?.TransferProgress;
            }
            // The state is derived after the status reset, so a new request starts from Undefined
            // combined with its current transfer status.
            _DownloadInfo.DownloadState = DetermineDownloadState();
            UpdateDownloadInfo();
        }
    }

    /// <summary>
    /// Receives each status from the request's status stream, stores it for DetermineDownloadState
    /// and rebuilds the posted info.
    /// </summary>
    private void DownloadRequestStatusOnNext(global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestStatus downloadRequestStatus)
    {
        _LastKnownDownloadRequestStatus = downloadRequestStatus;
        CompileDownloadInfo();
    }

    /// <summary>
    /// When the status stream completes, its subscription is released.
    /// </summary>
    private void DownloadRequestStatusOnCompleted()
    {
        _RequestStatusDisposable?.Dispose();
    }

    private void DownloadRequestStatusOnError(System.Exception exception)
    {
    }

  

    /// <summary>
    /// Recomputes the state from the last status, the request and the transfer progress, then posts
    /// when a media transfer exists.
    /// </summary>
    private void CompileDownloadInfo()
    {
        var newDownloadState = DetermineDownloadState();
        _DownloadInfo.DownloadState = newDownloadState;
        // Without a media transfer the new state is stored but not posted here; it reaches
        // observers with the next post from another path.
        if (_CurrentDownloadRequest.Download?.MediaTransfer == null)
        {
            return;
        }

        // The percentage is refreshed only while Ongoing; in other states the last computed
        // fraction is kept.
        if (newDownloadState == global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Ongoing)
        {
            _DownloadInfo.DownloadPercentage = GetDownloadProgress();
        }

        UpdateDownloadInfo();
    }


    /// <summary>
    /// Looks up the current network once and posts whether the device is on Ethernet or Wi-Fi.
    /// </summary>
    private async global::System.Threading.Tasks.Task SetConnectionInfo()
    {
        // With ConfigureAwait(false) the continuation may run on a background thread, which is why
        // PostValue is used rather than SetValue.
        var networkConnectionInfo = await NetworkInformationProvider.GetNetworkInformation().ConfigureAwait(false);
        HasWifiConnectionLiveData.PostValue(networkConnectionInfo.IsOnEthernet || networkConnectionInfo.IsOnWiFi);
    }

    /// <summary>
    /// Posts the shared DownloadInfo only when the download-to-go remote config flag is on; the
    /// fields are still updated when it is off.
    /// </summary>
    private void UpdateDownloadInfo()
    {
        if (!DrabeTec.Droid.Extensions.FirebaseRemoteConfigExtensions.IsDownloadToGoEnabled(Firebase.RemoteConfig.FirebaseRemoteConfig.Instance))
        {
            return;
        }

        VodMovieDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
    }

    /// <summary>
    /// Returns the transferred fraction between 0 and 1, not a percentage: 512 of 2048 bytes gives
    /// 0.25, and no progress object gives 0 / 1 = 0.
    /// </summary>
    private double GetDownloadProgress()
    {
        // Multiplying by 1d turns the byte count into a double so the division below is not
        // integer division.
        double progress = CCVodTransferProgress?.NumberOfBytesTransferred * 1d ?? 0;
        ulong? totalBytes = CCVodTransferProgress?.TotalNumberOfBytesToTransfer;
        return progress / (totalBytes ?? 1);
    }

    /// <summary>
    /// Checks run in a fixed order: not downloadable gives Unavailable, no request gives
    /// ReadyForDownload, downloaded content gives Completed, otherwise the last status and transfer
    /// status are converted together.
    /// </summary>
    private global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState DetermineDownloadState()
    {
        // Also covers a VOD that has not been loaded yet, since a null variant fails the
        // comparison with true.
        if (_VodVariantExtended?.IsDownloadableForSuppliedAccountAndDevice() != true) { return global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Unavailable; }
        if (DownloadRequest == null) { return global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.ReadyForDownload; }
        // Downloaded content takes precedence over whatever status or transfer status was last
        // seen.
        if (DownloadRequest.Download?.DownloadedMediaContent != null) { return global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Completed; }
        var requestAndTransferStatus = new System.Tuple<global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestStatus, global::Bellelin.Core.BLOBTransfer.TransferStatus>(
            _LastKnownDownloadRequestStatus, CCVodTransferProgress?.TransferStatus
        );
        // The converter decides all states between not started and completed from the pair (last
        // request status, transfer status).
        return global::DrabeTec.Droid.Converters.D2G.RequestAndTransferStatusToUIDownloadStateConverter.Instance.Convert(requestAndTransferStatus);
    }
    

    /// <summary>
    /// Reads the persisted audio description and closed caption options and posts both; called once
    /// from the constructor.
    /// </summary>
    private void SetLastSelectedChoices()
    {
        var selectedAudioDescriptionOption = _LastAudioDescriptionValueProvider.GetValue();
        var selectedClosedCaptionOption = _LastClosedCaptionValueProvider.GetValue();
        LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
        LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
    }
    #endregion
    #region Interface & Abstract class implementations
    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData HasWifiConnection => HasWifiConnectionLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData DownloadInfo => VodMovieDownloadInfoMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData VodMovieDetailsLiveData => VodMovieDetailsMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData ElapsedTimeLiveData => ElapsedTimeMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent => HidePlayerOverlayErrorEventMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData PlayerViewState => PlayerViewStateMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData PlayerVolumeState => PlayerVolumeStateMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState => ViewModel.ResumePlayerOnResumeState;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData LastSelectedAudioDescription => LastSelectedAudioDescriptionMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData LastSelectedClosedCaption => LastSelectedClosedCaptionMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData RequestZenrotraUpdate => RequestZenrotraUpdateMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData ToastErrorEvent => ToastErrorEventMutableLiveData;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData VideoLengthLiveData => VideoLengthMutableLiveData;


    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked => ParentalControlSuccessfullyUnlockedEvent;

    /// <inheritdoc />
    public override AndroidX.Lifecycle.LiveData IsMultiAudioSubtitleFeatureFlagEnabled() => IsMultiAudioAndSubtitleFeatureFlagEnabled;
    
    /// <inheritdoc />
    public override void ConfigurePlayer(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayerInterface)
    {
        // The wrapper gets the view's player first, and only then is handed to the inner model, so
        // the inner model always receives a configured wrapper.
        UiPlayer.SetUiPlayer(basePlayerInterface);
        ViewModel.SetPlayer(UiPlayer);
    }

    /// <inheritdoc />
    public override void ReconfigurePlayer(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayerInterface)
    {
        // Registers the interactor again before configuring, so callbacks from the newly attached
        // player reach this adapter.
        ViewModel.SetViewInteractor(this);
        ConfigurePlayer(basePlayerInterface);
    }
    

    /// <inheritdoc />
    public override void OnUserPressedMute(Android.Content.Context context, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState targetState)
    {
        // Posts the new volume state for the view and caches it in preferences through the given
        // context.
        PlayerVolumeStateMutableLiveData.PostValue(new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.Event(targetState));
        Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences.PreferencesHelper.CacheVolumeState(context, targetState);
    }

    /// <inheritdoc />
    public override void OnUserSelectedAudioDescription(Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption selectedAudioDescriptionOption)
    {
        // The choice is persisted through storage and then posted so the view reflects it.
        _LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
        LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
    }

    /// <inheritdoc />
    public override void OnUserSelectedClosedCaption(Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption selectedClosedCaptionOption)
    {
        // The choice is persisted through storage and then posted so the view reflects it.
        _LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
        LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
    }

    /// <inheritdoc />
    public override void LoadContent(string contentId)
    {
        // Loading is done by the inner model, which reports back through OnVodLoaded and the
        // download request callbacks.
        ViewModel.LoadContent(contentId);
    }

    /// <inheritdoc />
    public override void CheckParentalControlActive()
    {
        // The result comes back asynchronously through the interactor callbacks, not as a return
        // value.
        ViewModel.CheckParentalControlActive();
    }
    /// <inheritdoc />
    public override void UnlockParentalBlock(string pin)
    {
        // The outcome comes back through OnParentalUnlockCompleted, which posts to the parental
        // unlock event.
        ViewModel.UnlockParentalBlock(pin);
    }

    /// <inheritdoc />
    public override void NavigateToDownloadPlayer()
    {
        // Opens the player for the current request's asset, serialized to a string, in Download
        // mode; it needs a loaded download request because the request is read without a null
        // check.
        NavigationService.StartActivityPlayer(_VodIdentifierSerializer.Serialize(_CurrentDownloadRequest.AssetIdentifier),
            Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerDataType.Download, null);
    }

    /// <inheritdoc />
    public override void RequestCancelDownload()
    {
        // Shows Loading straight away, posting directly and bypassing the remote config gate in
        // UpdateDownloadInfo; the real state follows from the status stream or request changes.
        _DownloadInfo.DownloadState = Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Loading;
        VodMovieDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
        ViewModel.RequestCancelDownload();
    }

    /// <inheritdoc />
    public override void RequestDeleteDownload()
    {

    }

    /// <inheritdoc />
    public override void RequestPauseDownload()
    {

    }

    /// <inheritdoc />
    public override void RequestResumeDownload()
    {

    }

    /// <inheritdoc />
    public override void RequestStartDownload()
    {
        // Shows Loading straight away, posting directly and bypassing the remote config gate; the
        // real state follows once the inner model reports the new request through
        // OnDownloadRequestInfoLoaded.
        _DownloadInfo.DownloadState = Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState.Loading;
        VodMovieDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
        ViewModel.RequestStartDownload();
    }


    /// <summary>
    /// Called when a <see cref="global::DrabeTec.Host.Common.Models.Vod.IVODVariantExtended"/> was loaded
    /// </summary>
    /// <param name="vodVariantExtended">The <see cref="global::DrabeTec.Host.Common.Models.Vod.IVODVariantExtended"/></param>
    protected System.Threading.Tasks.Task OnVodLoaded(global::DrabeTec.Host.Common.Models.Vod.IVODVariantExtended vodVariantExtended)
    {
        // Stored before anything else because DetermineDownloadState below reads this field.
        _VodVariantExtended = vodVariantExtended;
        var uiVodMovieDetails = VodVariantExtendedToUiVodMovieDetailsConverter.Convert(vodVariantExtended);
        // A VOD that is not playable over OTT or is stream locked posts WarningNotPlayable, but
        // its details and download state are still posted.
        if (!uiVodMovieDetails.PlayableOtt || uiVodMovieDetails.StreamLocked)
        {
            OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState.WarningNotPlayable);
        }
        // Recomputed now that downloadability is known; before this the state could only be
        // Unavailable.
        _DownloadInfo.DownloadState = DetermineDownloadState();
        UpdateDownloadInfo();
        VodMovieDetailsMutableLiveData.PostValue(uiVodMovieDetails);
        // All work is synchronous, so a completed task is returned.
        return System.Threading.Tasks.Task.CompletedTask;
    }

    /// <summary>
    /// Called when a new <see cref="System.TimeSpan"/> of elapsed time is available to be set
    /// </summary>
    /// <param name="elapsedTime">The elapsed time since position 0 as <see cref="System.TimeSpan"/></param>
    protected void OnNewElapsedTime(System.TimeSpan elapsedTime)
    {
        // The fractional milliseconds are truncated by the int cast, e.g. 90.5007 s posts 90500.
        ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
    }

    /// <summary>
    /// Called when the player view state should have a new state posted
    /// </summary>
    /// <param name="playerState">The new <see cref="DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState"/></param>
    protected void OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState playerState)
    {
        // The inner model's state is mapped to the UI view state and wrapped in an Event before
        // posting.
        PlayerViewStateMutableLiveData.PostValue(new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.Event(DrabeTec.Droid.Mappers.Player.UIPlayerStateToPlayerViewStateMapper.Map(playerState)));
    }

    /// <summary>
    /// Called when a video's length is known
    /// </summary>
    /// <param name="videoLength">The length for the requested video, <see cref="System.TimeSpan"/></param>
    protected void OnVideoLengthAvailable(System.TimeSpan videoLength)
    {
        // The fractional milliseconds are truncated by the int cast, the same way as elapsed time.
        VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
    }

    /// <summary>
    /// Called when an error was encountered and should be displayed to the user
    /// </summary>
    /// <param name="error">The general error type, a <see cref="DrabeTec.Droid.Player.Duvel.Enums.DisplayError"/></param>
    /// <param name="displayMessageType">The kind of message that should be displayed to the user</param>
    protected void OnError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError error, DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType displayMessageType)
    {
        // The error is mapped once and then routed by message type; only the toast branch posts
        // the Event wrapper, and the others pass the raw error type.
        var errorType = DrabeTec.Droid.Mappers.Player.DisplayErrorToErrorTypeMapper.Map(error);
        var errorTypeEvent = new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.Event(errorType);

        switch (displayMessageType) 
        {
            case DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType.Toast:
                ToastErrorEventMutableLiveData.PostValue(errorTypeEvent);
                break;
            case DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType.FullScreen:
                ShowFullScreenError(errorType);
                break;
            case DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType.Dialog:
                ShowDialogError(errorType);
                break;
            default:
                ((AndroidX.Lifecycle.MutableLiveData)PlayerOverlayErrorEvent).PostValue(errorType);
                break;
        }
    }

    /// <summary>
    /// Called when an error that's being displayed as an overlay should be hidden because it was fixed
    /// </summary>
    /// <param name="errorToHide">The <see cref="DrabeTec.Droid.Player.Duvel.Enums.DisplayError"/> that was fixed</param>
    private void OnHideOverlayError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError errorToHide)
    {
        // The error is mapped the same way as in OnError so the view can match it against the
        // overlay it shows.
        var errorTypeEvent = new Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.Event(DrabeTec.Droid.Mappers.Player.DisplayErrorToErrorTypeMapper.Map(errorToHide));
        HidePlayerOverlayErrorEventMutableLiveData.PostValue(errorTypeEvent);
    }

    /// <summary>
    /// Called when parental pin validation has completed
    /// </summary>
    /// <param name="wasSuccessful">The success boolean</param>
    protected void OnParentalUnlockCompleted(bool wasSuccessful)
    {
        // Posted on a SingleLiveEvent, carrying both successful and failed results.
        ParentalControlSuccessfullyUnlockedEvent.PostValue(wasSuccessful);
    }

    /// <inheritdoc />
    public override void OnCastPlayerClosed()
    {
        // When the cast player closes, the player view goes back to the ready-to-cast state.
        OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState.ReadyToCast);
    }

    /// <summary>
    /// Handles a download request reported by the inner model, assigning it and subscribing to its
    /// status stream.
    /// </summary>
    protected System.Threading.Tasks.Task OnDownloadRequestInfoLoaded(global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.IDownloadRequest<global::Bellelin.TV.Model.VodIdentifier, global::Bellelin.TV.VodService.Api.Model.VodDownloadRequestIdentifier> downloadRequest)
    {
        // Assigned through the property so the old progress handler is detached and the state
        // recomputed before the new subscription starts.
        DownloadRequest = downloadRequest;
        _DownloadStatusObserver = new Bellelin.Core.Observer.Observer<Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestStatus>(DownloadRequestStatusOnNext, DownloadRequestStatusOnCompleted, DownloadRequestStatusOnError);
        // The previous subscription is disposed first so statuses from the old request cannot
        // overwrite the last known status.
        _RequestStatusDisposable?.Dispose();
        // A null request leaves no subscription, and the field becomes null.
        _RequestStatusDisposable = DownloadRequest?.Status.Subscribe(_DownloadStatusObserver);
        return System.Threading.Tasks.Task.CompletedTask;
    }

    /// <summary>
    /// Handles the inner model reporting that the download request is gone.
    /// </summary>
    protected System.Threading.Tasks.Task OnDownloadRequestInfoRemoved()
    {
        // Unsubscribes before clearing the request so no late status lands after the reset; the
        // setter then derives ReadyForDownload for a downloadable VOD.
        _RequestStatusDisposable?.Dispose();
        DownloadRequest = null;
        return System.Threading.Tasks.Task.CompletedTask;
    }

    /// <summary>
    /// Applies a download request error to the shared DownloadInfo and posts it.
    /// </summary>
    private void OnDownloadRequestError(Bellelin.TV.DrabeTec.ViewModels.API.Error.IError<Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestError> downloadRequestError, DrabeTec.Droid.Player.Duvel.Enums.DisplayError displayError)
    {

        // The helper sets the state from the error, and the post here does not pass through the
        // remote config gate.
        DrabeTec.Droid.Utils.DownloadRequestErrorHelper.AssignDownloadState(_DownloadInfo, downloadRequestError);
        VodMovieDownloadInfoMutableLiveData.PostValue(_DownloadInfo);
    }
    #endregion
    
    /// <summary>
    /// The explicit interface members below route the inner model's callbacks to this class's
    /// handlers.
    /// </summary>
    string DrabeTec.Host.Common.ViewModels.Base.IBaseViewInteractor.ScreenName => AdapterName;
    void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnNewElapsedTime(System.TimeSpan elapsedTime) => OnNewElapsedTime(elapsedTime);
    void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState playerState) => OnNewPlayerState(playerState);
    void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnVideoLengthAvailable(System.TimeSpan videoLength) => OnVideoLengthAvailable(videoLength);
    void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError error, DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType displayMessageType) => OnError(error, displayMessageType);
    void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnHideOverlay(DrabeTec.Droid.Player.Duvel.Enums.DisplayError error) => OnHideOverlayError(error);
    void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful) => OnParentalUnlockCompleted(wasSuccessful);
    System.Threading.Tasks.Task DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewInteractor.OnVodLoaded(DrabeTec.Host.Common.Models.Vod.IVODVariantExtended vodVariantExtended) => OnVodLoaded(vodVariantExtended);
    System.Threading.Tasks.Task DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewInteractor.OnDownloadRequestInfoLoaded(global::Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.IDownloadRequest<global::Bellelin.TV.Model.VodIdentifier, global::Bellelin.TV.VodService.Api.Model.VodDownloadRequestIdentifier> downloadRequest) => OnDownloadRequestInfoLoaded(downloadRequest);
    System.Threading.Tasks.Task DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewInteractor.OnDownloadRequestInfoRemoved() => OnDownloadRequestInfoRemoved();
    void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewInteractor.OnDownloadRequestError(Bellelin.TV.DrabeTec.ViewModels.API.Error.IError<Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestError> downloadRequestError, DrabeTec.Droid.Player.Duvel.Enums.DisplayError displayError) => OnDownloadRequestError(downloadRequestError, displayError);
    
    /// <summary>
    /// Posts the new connection flag while the view is resumed; a change with no new value is
    /// ignored.
    /// </summary>
    private void NetworkInformationChangedListener(object sender, Bellelin.TV.NetworkInformation.NetworkInformationChangedEventArgs args)
    {
        var updatedNetworkInformation = args.NewValue;
        if (updatedNetworkInformation == null) { return; }
        HasWifiConnectionLiveData.PostValue(updatedNetworkInformation.IsOnEthernet || updatedNetworkInformation.IsOnWiFi);
    }
    
    /// <summary>
    /// Keeps the posted info in step with transfer progress events; property names not listed are
    /// ignored.
    /// </summary>
    private void MediaProgressPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs eventArgs)
    {
        switch (eventArgs.PropertyName)
        {
            // A new byte count refreshes both the fraction and the state, then posts.
            case nameof(global::Bellelin.Core.BLOBTransfer.ITransferProgress.NumberOfBytesTransferred):
                _DownloadInfo.DownloadPercentage = GetDownloadProgress();
                _DownloadInfo.DownloadState = DetermineDownloadState();
                UpdateDownloadInfo();
                return;
            // Total size or transfer status changes refresh only the fraction; the state is
            // recomputed on the next byte count or status notification.
            case nameof(global::Bellelin.Core.BLOBTransfer.ITransferProgress.TotalNumberOfBytesToTransfer):
            case nameof(global::Bellelin.Core.BLOBTransfer.ITransferProgress.TransferStatus):
                _DownloadInfo.DownloadPercentage = GetDownloadProgress();
                UpdateDownloadInfo();
                return;
        }
    }
}
