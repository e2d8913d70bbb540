/*
 * Adapts a cast player view model to Android LiveData so a UI can observe casting without knowing
 * the underlying view model. The adapter wraps an injected cast view model and registers itself as
 * that view model's interactor. Each callback it receives (channel, airing, recording or VOD info,
 * allowed controls, errors, player state and times) is converted or mapped and posted to a
 * MutableLiveData field. The UI reads those fields through overridden LiveData properties. In the
 * other direction, user actions such as mute and audio or subtitle choices are stored and echoed
 * back to observers, while player commands are forwarded to the wrapped view model.
 */
using System;
using System.Linq;
using Android.Content;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Host.Common.Models.Vod;
using JavaBoolean = Java.Lang.Boolean;
using ExtendedVod = DrabeTec.Droid.Models.Extended.ExtendedVod;

namespace DrabeTec.Droid.ViewModels.Player {

    /// <summary>
    /// Implements both sides of the bridge: the UI-facing CastPlayerViewModel API and the
    /// ICastPlayerViewInteractor callbacks that the wrapped view model calls.
    /// </summary>
    public class CastPlayerViewModelAdapter : CastPlayerViewModel, ICastPlayerViewInteractor {
        /// <summary>
        /// Returned through the explicit IBaseViewInteractor.ScreenName implementation below.
        /// </summary>
        private const string _ScreenName = "CastPlayerViewModelAdapter";
        
        /// <summary>
        /// The wrapped cast view model. Every command this adapter forwards goes here, and it is
        /// only assigned in the constructor.
        /// </summary>
        protected virtual DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast.ICastPlayerViewModel<IBasePlayerInterface> ViewModel { get; private set; }
        protected virtual IConverter<IChannel, ExtendedChannel> ChannelConverter { get; }

        protected virtual IConverter<IAiring, ExtendedAiring> AiringConverter { get; private set; }

        protected virtual IConverter<IRecording, ExtendedRecording> RecordingConverter { get; private set; }

        protected virtual IConverter<IVODVariantExtended, VodMovieDetails> VodVariantExtendedToUiVodMovieDetailsConverter { get; private set; }

        protected virtual IConverter<IVODVariantExtended, VodEpisodeDetails> VodVariantExtendedToUiVodEpisodeDetailsConverter { get; private set; }

        protected IUIPlayer<IBasePlayerInterface> UiPlayer { get; }
        /// <summary>
        /// All values below are sent with PostValue, which is callable from any thread. Per
        /// LiveData rules, if several posts happen before the main thread runs, observers see only
        /// the last one.
        /// </summary>
        protected virtual MutableLiveData IsFastForwardEnabledMutableLiveData { get; } = new MutableLiveData();
        protected virtual MutableLiveData IsRewindEnabledMutableLiveData { get; } = new MutableLiveData();

        /// <summary>
        /// Holds the volume state wrapped in an Event, as do the player view state, toast error and
        /// close-player streams. Every other stream holds raw values.
        /// </summary>
        protected MutableLiveData PlayerVolumeStateMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData LastSelectedAudioDescriptionMutableLiveData { get; } = new MutableLiveData();

        protected MutableLiveData LastSelectedClosedCaptionMutableLiveData { get; } = new MutableLiveData();

        /// <summary>
        /// Filled once in the constructor from Firebase Remote Config and exposed through
        /// IsMultiAudioSubtitleFeatureFlagEnabled().
        /// </summary>
        protected MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new MutableLiveData();

        protected virtual MutableLiveData ElapsedTimeMutableLiveData { get; } = new MutableLiveData();

        public override LiveData HidePlayerOverlayErrorEvent { get; } = new MutableLiveData();

        protected virtual MutableLiveData PlayerViewStateMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData RequestZenrotraUpdateMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData ToastErrorEventMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData VideoLengthMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData ParentalBlockSuccessfullyUnlockedhMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData CastingChannelMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData CastingVodMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData CastingProgramMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData IsPlayPauseEnabledMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData ConnectedCastDeviceNameMutableLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData ClosePlayerEventMutableLiveData { get; } = new MutableLiveData();

        /// <summary>
        /// Each option has a provider and storage pair. The provider is read once at construction
        /// to restore the last choice, and the storage is written whenever the user picks a new
        /// option.
        /// </summary>
        private readonly IValueProvider<AudioOption> _LastAudioDescriptionValueProvider;
        private readonly IValueStorage<AudioOption> _LastAudioDescriptionValueStorage;

        private readonly IValueProvider<SubtitleOption> _LastClosedCaptionValueProvider;
        private readonly IValueStorage<SubtitleOption> _LastClosedCaptionValueStorage;

        public CastPlayerViewModelAdapter(
            DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast.ICastPlayerViewModel<IBasePlayerInterface> viewModel,
            IConverter<IChannel, ExtendedChannel> channelConverter,
            IConverter<IAiring, ExtendedAiring> airingConverter,
            IConverter<IRecording, ExtendedRecording> recordingConverter,
            IConverter<IVODVariantExtended, VodEpisodeDetails> vodVariantExtendedToUiVodEpisodeDetailsConverter,
            IConverter<IVODVariantExtended, VodMovieDetails> vodVariantExtendedToUiVodMovieDetailsConverter,
            IUIPlayer<IBasePlayerInterface> uiPlayer,
            PlayerVolumeState playerVolumeState,
            IValueProvider<AudioOption> lastAudioDescriptionValueProvider,
            IValueStorage<AudioOption> lastAudioDescriptionValueStorage,
            IValueProvider<SubtitleOption> lastClosedCaptionValueProvider,
            IValueStorage<SubtitleOption> lastClosedCaptionValueStorage)
        {
            // All dependencies are checked before SetViewInteractor runs, so a null argument
            // throws ArgumentNullException without registering a half-built adapter with the view
            // model.
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
            AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
            RecordingConverter = recordingConverter ?? throw new ArgumentNullException(nameof(recordingConverter));
            VodVariantExtendedToUiVodEpisodeDetailsConverter = vodVariantExtendedToUiVodEpisodeDetailsConverter ?? throw new ArgumentNullException(nameof(vodVariantExtendedToUiVodEpisodeDetailsConverter));
            VodVariantExtendedToUiVodMovieDetailsConverter = vodVariantExtendedToUiVodMovieDetailsConverter ?? throw new ArgumentNullException(nameof(vodVariantExtendedToUiVodMovieDetailsConverter));
            UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));

            _LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
            _LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
            _LastClosedCaptionValueProvider = lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
            _LastClosedCaptionValueStorage = lastClosedCaptionValueStorage ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));

            // Registration happens only after every converter and storage is assigned, because
            // callbacks arriving here use them immediately.
            ViewModel.SetViewInteractor(this);

            // Seeds observers with the volume state passed in, so the mute control shows a value
            // before the user touches it.
            PlayerVolumeStateMutableLiveData.PostValue(new Event(playerVolumeState));
            SetLastSelectedChoices();
            // The flag is read once. A later change in remote config does not reach this instance.
            IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled());
        }
        
        /// <summary>
        /// Explicit implementation, so ScreenName is visible only through the interactor interface.
        /// </summary>
        string DrabeTec.Host.Common.ViewModels.Base.IBaseViewInteractor.ScreenName => _ScreenName;

        /// <summary>
        /// Posts the converted channel even if conversion returns null. The program is posted only
        /// when the channel's current airing has one; otherwise CastingProgram keeps its previous
        /// value.
        /// </summary>
        void ICastPlayerViewInteractor.OnChannelInfo(IChannel channel)
        {
            ExtendedChannel extended = ChannelConverter.Convert(channel);
            CastingChannelMutableLiveData.PostValue(extended);

            if (extended?.CurrentAiring?.Program != null)
            {
                CastingProgramMutableLiveData.PostValue(extended?.CurrentAiring?.Program);
            }
        }

        /// <summary>
        /// The channel is converted from the raw airing, not taken from the converted
        /// ExtendedAiring. When the airing has no channel, CastingChannel keeps its previous value.
        /// </summary>
        void ICastPlayerViewInteractor.OnAiringInfo(IAiring airing)
        {
            ExtendedAiring extended = AiringConverter.Convert(airing);
            ExtendedChannel extendedChannel = null;

            if (airing?.Channel != null)
            {
                extendedChannel = ChannelConverter.Convert(airing.Channel);
                CastingChannelMutableLiveData.PostValue(extendedChannel);
            }

            if (extended?.Program != null)
            {
                CastingProgramMutableLiveData.PostValue(extended?.Program);
            }
        }

        /// <summary>
        /// Unlike the airing path, the channel posted here is the one already inside the converted
        /// recording, so ChannelConverter is not used.
        /// </summary>
        void ICastPlayerViewInteractor.OnRecordingInfo(IRecording recording)
        {
            ExtendedRecording extended = RecordingConverter.Convert(recording);

            if (extended?.Airing?.Channel != null)
            {
                CastingChannelMutableLiveData.PostValue(extended.Airing.Channel);
            }

            if (extended?.Airing?.Program != null)
            {
                CastingProgramMutableLiveData.PostValue(extended.Airing.Program);
            }
        }

        /// <summary>
        /// Builds an ExtendedVod directly from the variant instead of using an injected converter.
        /// </summary>
        void ICastPlayerViewInteractor.OnVodVariantInfo(IVODVariant vodVariant)
        {
            // PlayableOtt becomes true only when the variant carries retail information and its
            // state is Subscribed. Any other state, or no retail information, gives false.
            bool isPlayableOtt = false;

            if (vodVariant is IVODVariantRetailInformation retailInformation)
            {
                isPlayableOtt = retailInformation.State == VODVariantRetailState.Subscribed;
            }

            // Missing values fall back to defaults. A null Duration gives 0 ms, while a 90-minute
            // one gives 5,400,000. Null episode or season numbers become -1, and null trailer or
            // new-release flags become Java false. Id is set only if the variant implements
            // IIdentifiable<string>. The poster is the first poster's URL or null, and Title comes
            // from GroupTitle.
            ExtendedVod extended = new ExtendedVod(vodVariant)
            {
                Id = (vodVariant as IIdentifiable<string>)?.Id,
                AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(vodVariant.ParentalRating),
                DurationMs = (long)(vodVariant.Duration?.TotalMilliseconds ?? default),
                Genre = vodVariant.Genre,
                EpisodeNumber = vodVariant.EpisodeNumber ?? -1,
                HasTrailer = JavaBoolean.ValueOf(vodVariant.HasTrailer ?? default),
                SeriesId = vodVariant.SeriesId,
                NewRelease = JavaBoolean.ValueOf(vodVariant.IsNewRelease ?? default),
                Plot = vodVariant.Plot,
                PosterUrl = vodVariant.Posters?.FirstOrDefault()?.Url?.ToString(),
                ReleaseDate = vodVariant.ReleaseDate?.ToJavaDate(),
                SeasonNumber = vodVariant.SeasonNumber ?? -1,
                SeriesTitle = vodVariant.SeriesTitle,
                Synopsis = vodVariant.Synopsis,
                Title = vodVariant.GroupTitle,
                PlayableOtt = isPlayableOtt,
            };
            
            CastingVodMutableLiveData.PostValue(extended);
        }
        
        /// <summary>
        /// The device name is passed through unchanged, including null.
        /// </summary>
        void ICastPlayerViewInteractor.OnConnectedCastDevice(string name) {
            ConnectedCastDeviceNameMutableLiveData.PostValue(name);
        }

        /// <summary>
        /// A disconnect is reported to the UI as a close-player event carrying true.
        /// </summary>
        void ICastPlayerViewInteractor.OnChromecastDisconnected() {
            ClosePlayerEventMutableLiveData.PostValue(new Event(true));
        }

        /// <summary>
        /// Forwards to a protected virtual method so subclasses can change how play/pause
        /// availability is published.
        /// </summary>
        void ICastPlayerViewInteractor.OnPlayPauseAllowedChanged(bool isPlayPauseAllowed) {
            OnIsPlayPauseAllowed(isPlayPauseAllowed);
        }

        protected virtual void OnIsPlayPauseAllowed(bool isPlayPauseAllowed) {
            IsPlayPauseEnabledMutableLiveData.PostValue(isPlayPauseAllowed);
        }

        /// <summary>
        /// Forwards to a private method, so unlike play/pause and fast-forward, subclasses cannot
        /// override the rewind handling.
        /// </summary>
        void ICastPlayerViewInteractor.VelreViaAllowedChanged(bool isRewindAllowed) {
            VelreViaAllowedChanged(isRewindAllowed);
        }

        private void VelreViaAllowedChanged(bool isRewindAllowed) {
            IsRewindEnabledMutableLiveData.PostValue(isRewindAllowed);
        }

        void ICastPlayerViewInteractor.OnFastForwardAllowedChanged(bool isFastForwardAllowed) {
            OnFastForwardAllowedChanged(isFastForwardAllowed);
        }

        protected virtual void OnFastForwardAllowedChanged(bool isFastForwardAllowed) {
            IsFastForwardEnabledMutableLiveData.PostValue(isFastForwardAllowed);
        }

        /// <summary>
        /// The displayMessageType argument is ignored; every error goes to the toast stream.
        /// </summary>
        void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnError(DisplayError error, DisplayMessageType displayMessageType) {
            OnErrorReceived(error);
        }

        protected virtual void OnErrorReceived(DisplayError error) {
            // The error is mapped to an error type before being wrapped in an Event, so observers
            // never see DisplayError itself.
            Event @event = new Event(DisplayErrorToErrorTypeMapper.Map(error));
            ToastErrorEventMutableLiveData.PostValue(@event);
        }

        void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnHideOverlay(DisplayError errorToHide) {
            OnHideOverlayError(errorToHide);
        }

        private void OnHideOverlayError(DisplayError errorToHide) {
        }

        void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnNewPlayerState(UIPlayerState playerState) {
            OnNewPlayerState(playerState);
        }

        /// <summary>
        /// Maps the player state to a view state and wraps it in an Event before posting.
        /// </summary>
        protected virtual void OnNewPlayerState(UIPlayerState playerState) {
            PlayerViewStateMutableLiveData.PostValue(new Event(UIPlayerStateToPlayerViewStateMapper.Map(playerState)));
        }

        void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength) {
            OnVideoLengthAvailable(videoLength);
        }

        /// <summary>
        /// Converted to whole milliseconds as an int, so 1 h 30 min becomes 5,400,000. Fractions of
        /// a millisecond are truncated, and only lengths below about 24.8 days fit in an int.
        /// </summary>
        protected virtual void OnVideoLengthAvailable(TimeSpan videoLength) {
            VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
        }

        void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime) {
            OnNewElapsedTime(elapsedTime);
        }

        /// <summary>
        /// Same int millisecond conversion as the video length, so 1.5 s elapsed posts 1500.
        /// </summary>
        protected virtual void OnNewElapsedTime(TimeSpan elapsedTime) {
            ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
        }

        void DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base.IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful) {
        }
        
        /// <summary>
        /// These overrides expose the mutable fields as plain LiveData, so observers can read but
        /// not post.
        /// </summary>
        public override LiveData ElapsedTimeLiveData => ElapsedTimeMutableLiveData;

        public override LiveData PlayerViewState => PlayerViewStateMutableLiveData;

        public override LiveData PlayerVolumeState => PlayerVolumeStateMutableLiveData;

        /// <summary>
        /// Passed straight through from the wrapped view model rather than held in a local field.
        /// </summary>
        public override LiveData ResumePlayerOnResumeState => ViewModel.ResumePlayerOnResumeState;

        public override LiveData LastSelectedAudioDescription => LastSelectedAudioDescriptionMutableLiveData;

        public override LiveData LastSelectedClosedCaption => LastSelectedClosedCaptionMutableLiveData;

        public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled() => IsMultiAudioAndSubtitleFeatureFlagEnabled;

        public override LiveData RequestZenrotraUpdate => RequestZenrotraUpdateMutableLiveData;

        public override LiveData ToastErrorEvent => ToastErrorEventMutableLiveData;

        public override LiveData VideoLengthLiveData => VideoLengthMutableLiveData;

        public override void CheckParentalControlActive() {
        }

        /// <summary>
        /// Order matters: UiPlayer is pointed at the platform player first, so the view model
        /// receives a UI player that already wraps the new interface.
        /// </summary>
        public override void ConfigurePlayer(IBasePlayerInterface basePlayerInterface) {
            UiPlayer.SetUiPlayer(basePlayerInterface);
            ViewModel.SetPlayer(UiPlayer);
        }

        /// <summary>
        /// Re-registers this adapter as interactor before configuring, so it is the active
        /// interactor again by the time the view model gets the player.
        /// </summary>
        public override void ReconfigurePlayer(IBasePlayerInterface basePlayerInterface) {
            ViewModel.SetViewInteractor(this);
            ConfigurePlayer(basePlayerInterface);
        }

        /// <summary>
        /// Observers are updated first, then the state is cached in preferences through the given
        /// context.
        /// </summary>
        public override void OnUserPressedMute(Context context, PlayerVolumeState targetState) {
            PlayerVolumeStateMutableLiveData.PostValue(new Event(targetState));
            PreferencesHelper.CacheVolumeState(context, targetState);
        }

        /// <summary>
        /// The choice is written to storage before observers are notified.
        /// </summary>
        public override void OnUserSelectedAudioDescription(AudioOption selectedAudioDescriptionOption) {
            _LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
            LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
        }

        /// <summary>
        /// Mirrors the audio handling: storage is written first, then the subtitle choice is
        /// posted.
        /// </summary>
        public override void OnUserSelectedClosedCaption(SubtitleOption selectedClosedCaptionOption) {
            _LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
            LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
        }

        public override void LoadContent(string p0)
        {
        }

        public override LiveData ParentalBlockSuccessfullyUnlocked => ParentalBlockSuccessfullyUnlockedhMutableLiveData;

        public override void UnlockParentalBlock(string p0) {
        }

        public override LiveData CastingChannel => CastingChannelMutableLiveData;

        public override LiveData CastingVod => CastingVodMutableLiveData;

        public override LiveData CastingProgram => CastingProgramMutableLiveData;

        /// <summary>
        /// Disconnection is left to the wrapped view model. A disconnect it reports back comes
        /// through OnChromecastDisconnected as a close event.
        /// </summary>
        public override void DisconnectChromeCast() {
            ViewModel.DisconnectChromeCast();
        }
        
        /// <summary>
        /// Forwarded to the wrapped view model; refreshed data returns through the OnChannelInfo,
        /// OnAiringInfo, OnRecordingInfo and OnVodVariantInfo callbacks.
        /// </summary>
        public override void RefreshCastData() {
            ViewModel.RefreshCastData();
        }

        public override void OnCastPlayerClosed() {
        }

        /// <summary>
        /// Exposed as a method rather than a property, but it returns the same stream that
        /// OnIsPlayPauseAllowed posts to.
        /// </summary>
        public override LiveData IsPlayPauseEnabledLiveData() {
            return IsPlayPauseEnabledMutableLiveData;
        }

        public override LiveData ConnectedCastDeviceName => ConnectedCastDeviceNameMutableLiveData;

        public override LiveData ClosePlayerEvent => ClosePlayerEventMutableLiveData;

        /// <summary>
        /// Exit handling is entirely the wrapped view model's job.
        /// </summary>
        public override void OnPlayerExit() {
            ViewModel.OnPlayerExit();
        }

        /// <summary>
        /// Called once from the constructor. Whatever the providers return, including no value, is
        /// posted so the audio and subtitle pickers start from the stored choices.
        /// </summary>
        private void SetLastSelectedChoices()
        {
            AudioOption audioOption = _LastAudioDescriptionValueProvider.GetValue();
            SubtitleOption subtitleOption = _LastClosedCaptionValueProvider.GetValue();

            LastSelectedAudioDescriptionMutableLiveData.PostValue(audioOption);
            LastSelectedClosedCaptionMutableLiveData.PostValue(subtitleOption);
        }
    }
}
