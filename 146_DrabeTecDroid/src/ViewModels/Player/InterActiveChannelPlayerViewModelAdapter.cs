/*
 * Adapts a wrapped interactive channel player view model to the LiveData-based view model that the
 * Android UI observes. UI calls such as load, unlock, player setup and lifecycle events are
 * forwarded to the wrapped view model. That view model is given this object as its view interactor
 * and calls back through the interactor interfaces. Each callback maps or wraps its argument and
 * posts it to a LiveData. Channels are converted and, for extended airings, filled from a guide
 * event lookup before posting. The last audio description and closed caption choices are read from
 * storage at construction and written back when the user picks new ones.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using AndroidX.Lifecycle;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveChannel;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Program;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.ViewModels.Base;
using ProgramMetadataVisibility = Bellelin.TV.DomainModel.ProgramMetadataVisibility;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;

namespace DrabeTec.Droid.ViewModels.Player
{
	public class InterActiveChannelPlayerViewModelAdapter : InteractiveChannelPlayerViewModel,
		IInterActiveChannelPlayerViewInteractor
	{
		/// <summary>
		/// Returned through IBaseViewInteractor.ScreenName; nameof keeps it equal to the class name
		/// if the class is renamed.
		/// </summary>
		const string _ScreenName = nameof(InterActiveChannelPlayerViewModelAdapter);

		readonly IInteractiveChannelPlayerViewModel<IBasePlayerInterface> _ViewModel;
		readonly IConverter<IChannel, Models.Extended.ExtendedChannel> _ChannelConverter;
		readonly IProgramVisibilityToUiProgramVisibilityConverter _DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter;
		readonly IUIPlayer<IBasePlayerInterface> _UiPlayer;
		/// <summary>
		/// Wrapped in Lazy so the event service task is only created when the first channel loads,
		/// not when the adapter is built.
		/// </summary>
		readonly Lazy<Task<IGetEventService>> _LazyEventService;
		readonly IValueProvider<AudioOption> _LastAudioDescriptionValueProvider;
		readonly IValueStorage<AudioOption> _LastAudioDescriptionValueStorage;
		readonly IValueProvider<SubtitleOption> _LastClosedCaptionValueProvider;
		readonly IValueStorage<SubtitleOption> _LastClosedCaptionValueStorage;

		/// <summary>
		/// Every write to these stores uses PostValue, which queues the value for the main thread,
		/// so callbacks may arrive from background threads, as OnChannelLoaded does after
		/// ConfigureAwait(false).
		/// </summary>
		readonly MutableLiveData _ChannelMutableLiveData = new();
		readonly MutableLiveData _ElapsedTimeMutableLiveData = new();
		readonly MutableLiveData _PlayerViewStateMutableLiveData = new();
		readonly MutableLiveData _PlayerVolumeStateMutableLiveData = new();
		readonly MutableLiveData _LastSelectedAudioDescriptionMutableLiveData = new();
		readonly MutableLiveData _LastSelectedClosedCaptionMutableLiveData = new();
		readonly MutableLiveData _RequestZenrotraUpdateMutableLiveData = new();
		readonly MutableLiveData _ToastErrorEventMutableLiveData = new();
		readonly MutableLiveData _VideoLengthMutableLiveData = new();
		readonly MutableLiveData _RecordingLoadingStateMutableLiveData = new();
		readonly MutableLiveData _ConfirmUnscheduleCurrentRecordingMutableLiveData = new();
		/// <summary>
		/// Carries the result of a parental unlock, posted for both success and failure.
		/// </summary>
		readonly SingleLiveEvent _ParentalControlSuccessfullyUnlockedEvent = new();
		
		/// <summary>
		/// Posted once in the constructor; later Remote Config changes are not picked up by an
		/// existing adapter.
		/// </summary>
		protected MutableLiveData IsMultiAudioAndSubtitleFeatureFlagEnabled { get; } = new ();
		
		/// <summary>
		/// Enable flags for the playback controls, each posted wrapped in an Event by the matching
		/// allowed-changed callback.
		/// </summary>
		readonly MutableLiveData _IsPlayPauseEnabledMutableLiveData = new();
		readonly MutableLiveData _IsFastForwardEnabledMutableLiveData = new();
		readonly MutableLiveData _IsGoToLiveEnabledMutableLiveData = new();
		readonly MutableLiveData _IsRewindEnabledMutableLiveData = new();
		readonly MutableLiveData _LivePositionMutableLiveData = new();


		public InterActiveChannelPlayerViewModelAdapter(
			IInteractiveChannelPlayerViewModel<IBasePlayerInterface> viewModel,
			IConverter<IChannel, Models.Extended.ExtendedChannel> channelConverter,
			IProgramVisibilityToUiProgramVisibilityConverter domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter,
			IUIPlayer<IBasePlayerInterface> uiPlayer,
			Lazy<Task<IGetEventService>> lazyEventService,
			PlayerVolumeState playerVolumeState,
			IValueProvider<AudioOption> lastAudioDescriptionValueProvider,
			IValueStorage<AudioOption> lastAudioDescriptionValueStorage,
			IValueProvider<SubtitleOption> lastClosedCaptionValueProvider,
			IValueStorage<SubtitleOption> lastClosedCaptionValueStorage)
		{
			_ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
			_ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
			_DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter = domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(domainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter));
			_UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
			_LazyEventService = lazyEventService ?? throw new ArgumentNullException(nameof(lazyEventService));			
			_LastAudioDescriptionValueProvider = lastAudioDescriptionValueProvider ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueProvider));
			_LastAudioDescriptionValueStorage = lastAudioDescriptionValueStorage ?? throw new ArgumentNullException(nameof(lastAudioDescriptionValueStorage));
			_LastClosedCaptionValueProvider = lastClosedCaptionValueProvider ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueProvider));
			_LastClosedCaptionValueStorage = lastClosedCaptionValueStorage ?? throw new ArgumentNullException(nameof(lastClosedCaptionValueStorage));

			// Registers this adapter first, so callbacks from the wrapped view model reach the
			// interactor methods below.
			_ViewModel.SetViewInteractor(this);
			// The initial volume state is wrapped in an Event, matching what OnUserPressedMute
			// posts later.
			_PlayerVolumeStateMutableLiveData.PostValue(new Event(playerVolumeState));

			SetLastSelectedChoices();
			IsMultiAudioAndSubtitleFeatureFlagEnabled.PostValue(Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForRecordingsAiringsChannelsEnabled());
		}

		public override LiveData ChannelLiveData => _ChannelMutableLiveData;
		public override LiveData ElapsedTimeLiveData => _ElapsedTimeMutableLiveData;
		/// <summary>
		/// Created as MutableLiveData so OnHideOverlayError can cast it and post to it.
		/// </summary>
		public override LiveData HidePlayerOverlayErrorEvent { get; } = new MutableLiveData();
		public override LiveData PlayerViewState => _PlayerViewStateMutableLiveData;
		public override LiveData PlayerVolumeState => _PlayerVolumeStateMutableLiveData;
		/// <summary>
		/// Exposes the wrapped view model's LiveData directly instead of copying it.
		/// </summary>
		public override LiveData ResumePlayerOnResumeState => _ViewModel.ResumePlayerOnResumeState;
		public override LiveData LastSelectedAudioDescription => _LastSelectedAudioDescriptionMutableLiveData;
		public override LiveData LastSelectedClosedCaption => _LastSelectedClosedCaptionMutableLiveData;
		public override LiveData RequestZenrotraUpdate => _RequestZenrotraUpdateMutableLiveData;
		public override LiveData ToastErrorEvent => _ToastErrorEventMutableLiveData;
		public override LiveData VideoLengthLiveData => _VideoLengthMutableLiveData;
		public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalControlSuccessfullyUnlockedEvent;
		public override LiveData LivePositionLiveData => _LivePositionMutableLiveData;
		public override LiveData IsMultiAudioSubtitleFeatureFlagEnabled() => IsMultiAudioAndSubtitleFeatureFlagEnabled;
		
		public override void CheckParentalControlActive() => _ViewModel.CheckParentalControlActive();

		public override void LoadContent(string contentId) => _ViewModel.LoadContent(contentId);

		public override void OnCastPlayerClosed()
		{
		}

		public override void UnlockParentalBlock(string pin) =>_ViewModel.UnlockParentalBlock(pin);

		/// <summary>
		/// Order matters: the UI player receives the platform player interface before it is handed
		/// to the wrapped view model.
		/// </summary>
		public override void ConfigurePlayer(IBasePlayerInterface basePlayerInterface)
		{
			_UiPlayer.SetUiPlayer(basePlayerInterface);
			_ViewModel.SetPlayer(_UiPlayer);			
		}
		
		/// <summary>
		/// Registers this adapter as the interactor again before configuring, then runs the same
		/// setup as ConfigurePlayer.
		/// </summary>
		public override void ReconfigurePlayer(IBasePlayerInterface basePlayerInterface)
		{
			_ViewModel.SetViewInteractor(this);
			ConfigurePlayer(basePlayerInterface);
		}
		
		/// <summary>
		/// Posts the new state to observers first, then caches it in preferences through the given
		/// context.
		/// </summary>
		public override void OnUserPressedMute(Context context, PlayerVolumeState targetState)
		{
			_PlayerVolumeStateMutableLiveData.PostValue(new Event(targetState));
			PreferencesHelper.CacheVolumeState(context, targetState);
		}

		/// <summary>
		/// Stored before posting, so the next adapter built reads this choice in
		/// SetLastSelectedChoices.
		/// </summary>
		public override void OnUserSelectedAudioDescription (AudioOption selectedAudioDescriptionOption)
		{
			_LastAudioDescriptionValueStorage.SetValue(selectedAudioDescriptionOption);
			_LastSelectedAudioDescriptionMutableLiveData.PostValue(selectedAudioDescriptionOption);
		}

		public override void OnUserSelectedClosedCaption (SubtitleOption selectedClosedCaptionOption)
		{
			_LastClosedCaptionValueStorage.SetValue(selectedClosedCaptionOption);
			_LastSelectedClosedCaptionMutableLiveData.PostValue(selectedClosedCaptionOption);
		}

		#region IBaseViewInteractor Interface

		string IBaseViewInteractor.ScreenName => _ScreenName;

		#endregion

		#region IBasePlayerViewInteractor Interface

		/// <summary>
		/// The message type is discarded; only the error is mapped and shown.
		/// </summary>
		void IBasePlayerViewInteractor.OnError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError error, DrabeTec.Droid.Player.Duvel.Enums.DisplayMessageType _) =>
			OnError(error);

		/// <summary>
		/// Unlike the hide event, the mapped error type is posted without an Event wrapper, to the
		/// base class's PlayerOverlayErrorEvent.
		/// </summary>
		void OnError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError error)
		{
			var errorType = DisplayErrorToErrorTypeMapper.Map(error);
			((MutableLiveData)PlayerOverlayErrorEvent).PostValue(errorType);
		}

		void IBasePlayerViewInteractor.OnHideOverlay(DrabeTec.Droid.Player.Duvel.Enums.DisplayError errorToHide) =>
			OnHideOverlayError(errorToHide);

		void OnHideOverlayError(DrabeTec.Droid.Player.Duvel.Enums.DisplayError errorToHide)
		{
			// Wrapped in an Event, unlike OnError, so the hide request carries the mapped error
			// type inside it.
			var hidePlayerOverlayErrorEvent = new Event(DisplayErrorToErrorTypeMapper.Map(errorToHide));
			((MutableLiveData)HidePlayerOverlayErrorEvent).PostValue(hidePlayerOverlayErrorEvent);
		}

		void IBasePlayerViewInteractor.OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState playerState) =>
			OnNewPlayerState(playerState);

		void OnNewPlayerState(DrabeTec.Droid.Player.Duvel.Enums.UIPlayerState playerState)
		{
			// Maps the player's UI state to the view state the screen observes before posting it
			// in an Event.
			var domainState = UIPlayerStateToPlayerViewStateMapper.Map(playerState);
			_PlayerViewStateMutableLiveData.PostValue(new Event(domainState));
		}

		void IBasePlayerViewInteractor.OnVideoLengthAvailable(TimeSpan videoLength)
		{
			// Posted as whole milliseconds; the int cast drops fractions, so 1500.7 ms becomes
			// 1500.
			_VideoLengthMutableLiveData.PostValue((int)videoLength.TotalMilliseconds);
		}

		void IBasePlayerViewInteractor.OnNewElapsedTime(TimeSpan elapsedTime)
		{
			_ElapsedTimeMutableLiveData.PostValue((int)elapsedTime.TotalMilliseconds);
		}

		#endregion		

		#region IChannelPlayerViewInteractor Interface

		/// <summary>
		/// The task is discarded, so the interactor call returns at once and the channel is posted
		/// later, after the guide lookup finishes.
		/// </summary>
		void IChannelPlayerViewInteractor.OnChannelLoaded(IChannel channel, ProgramMetadataVisibility programMetadataVisibility)
		{
			_ = OnChannelLoaded(channel, programMetadataVisibility);
		}

		async Task OnChannelLoaded(IChannel channel, ProgramMetadataVisibility programMetadataVisibility)
		{
			// Taken before conversion so that the service task already exists when the airing
			// needs it.
			var eventServiceTask = _LazyEventService.Value;

			var convertedChannel = _ChannelConverter.Convert(channel);
			var programMetadataVisibilityToUse = _DomainProgramMetadataVisibilityToUiProgramMetadataVisibilityConverter.Convert(programMetadataVisibility);
			// When conversion yields null or there is no current airing, enrichment is skipped and
			// the converted channel is posted as is, even if null.
			if (convertedChannel?.CurrentAiring is { } currentAiring)
			{
				if (currentAiring.Program is { } program)
				{
					// Applies the converted visibility to the current airing's program only; other
					// airings are left untouched.
					program.ProgramMetaVisibility = programMetadataVisibilityToUse;
				}

				// Only extended airings get interactive player parameters from the guide lookup.
				if (currentAiring is Models.Extended.ExtendedAiring extendedAiring)
				{
					var eventRequest = new RequestModel(null, true, null);
					// The catch is empty, so when the event service or the guide lookup fails the
					// channel is still posted, with interactive player parameters left as the
					// airing already had them.
					try
					{
						var eventService = await eventServiceTask.ConfigureAwait(false);
						var response = await eventService.GetEvent(eventRequest).ConfigureAwait(false);
						// Any response that is not a SuccessResponseModel passes null to
						// FillInteractivePlayerParameters.
						extendedAiring.FillInteractivePlayerParameters((response as SuccessResponseModel)?.MatchingEvents);
					}
					catch (Exception){}
				}
			}

			// Runs after the awaits, possibly off the main thread, which PostValue allows.
			_ChannelMutableLiveData.PostValue(convertedChannel);
		}

		void IBasePlayerViewInteractor.OnParentalUnlockCompleted(bool wasSuccessful)
			 => OnParentalUnlockCompleted(wasSuccessful);
		
		/// <summary>
		/// Posts the raw flag with no Event wrapper; the single live event itself limits delivery.
		/// </summary>
		void OnParentalUnlockCompleted(bool wasSuccessful)
		{
			_ParentalControlSuccessfullyUnlockedEvent.PostValue(wasSuccessful);
		}

		void IChannelPlayerViewInteractor.OnRecordingLoadingState(bool isLoading)
			=> OnRecordingLoadingState(isLoading);

		void OnRecordingLoadingState(bool isLoading)
		{
			// Wrapped in an Event so that each loading change is handed on as its own event.
			_RecordingLoadingStateMutableLiveData.PostValue(new Event(isLoading));
		}

		void IChannelPlayerViewInteractor.OnConfirmUnscheduleCurrentRecording()
			=> OnConfirmUnscheduleCurrentRecording();

		void OnConfirmUnscheduleCurrentRecording() 
		{
			// The true value only signals that the unschedule confirmation should be shown.
			_ConfirmUnscheduleCurrentRecordingMutableLiveData.PostValue(new Event(true));
		}
		
		#endregion

		void IChannelPlayerViewInteractor.OnNewLiveElapsedTime(TimeSpan elapsedTime) =>
			OnNewLiveElapsedTime(elapsedTime);

		void OnNewLiveElapsedTime(TimeSpan elapsedTime)
		{
			// Live position in whole milliseconds, exposed through LivePositionLiveData, separate
			// from the elapsed time of ordinary playback.
			_LivePositionMutableLiveData.PostValue((int) elapsedTime.TotalMilliseconds);
		}

		/// <summary>
		/// Forwards the rewind permission; the flag is posted to the rewind enable LiveData.
		/// </summary>
		void IChannelPlayerViewInteractor.VelreViaAllowedChanged(bool isRewindAllowed) =>
			VelreViaAllowedChanged(isRewindAllowed);

		void VelreViaAllowedChanged(bool isRewindAllowed)
		{
			_IsRewindEnabledMutableLiveData.PostValue(new Event(isRewindAllowed));
		}

		void IChannelPlayerViewInteractor.OnFastForwardAllowedChanged(bool isFastForwardAllowed) =>
			OnFastForwardAllowedChanged(isFastForwardAllowed);

		void OnFastForwardAllowedChanged(bool isFastForwardAllowed)
		{
			_IsFastForwardEnabledMutableLiveData.PostValue(new Event(isFastForwardAllowed));
		}

		void IChannelPlayerViewInteractor.OnGoToLiveAllowedChanged(bool isGoToLiveAllowed) =>
			OnGoToLiveAllowedChanged(isGoToLiveAllowed);

		void OnGoToLiveAllowedChanged(bool isGoToLiveAllowed)
		{
			_IsGoToLiveEnabledMutableLiveData.PostValue(new Event(isGoToLiveAllowed));
		}

		void IChannelPlayerViewInteractor.OnPlayPauseAllowedChanged(bool isPlayPauseAllowed) =>
			OnPlayPauseAllowedChanged(isPlayPauseAllowed);

		void OnPlayPauseAllowedChanged(bool isPlayPauseAllowed)
		{
			_IsPlayPauseEnabledMutableLiveData.PostValue(new Event(isPlayPauseAllowed));
		}

		#region Lifecycle

		public override void OnViewPaused() => _ViewModel.OnViewPaused();

		public override void OnViewResumed() => _ViewModel.OnViewResumed();

		public override void OnPlayerExit() => _ViewModel.OnPlayerExit();

		/// <summary>
		/// Clears the base first, then the wrapped view model, so both release their state when the
		/// adapter is cleared.
		/// </summary>
		protected override void OnCleared()
		{
			base.OnCleared();

			_ViewModel.OnCleared();
		}

		#endregion
		
		/// <summary>
		/// Called once from the constructor to seed both LiveData with the stored choices before
		/// the UI observes them.
		/// </summary>
		void SetLastSelectedChoices()
		{
			var lastAudioDescription = _LastAudioDescriptionValueProvider.GetValue();
			var lastClosedCaption = _LastClosedCaptionValueProvider.GetValue();
			_LastSelectedAudioDescriptionMutableLiveData.PostValue(lastAudioDescription);
			_LastSelectedClosedCaptionMutableLiveData.PostValue(lastClosedCaption);
		}
	}
}
