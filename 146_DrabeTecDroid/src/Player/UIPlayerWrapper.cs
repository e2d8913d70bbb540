/*
 * Adapts an Android UI player (IBasePlayerInterface) to the Bellelin player interfaces. Commands
 * such as Load, Play, Pause, SetPosition and Stop go down to the UI player, and its callbacks come
 * back through IPlayerEventListener. Those callbacks are republished on BehaviorSubjects and
 * forwarded to an optional IUIPlayerEventListener. SetUiPlayer must run before any method that
 * touches the UI player, and Cleanup detaches it again. Playback is gated by _IsReadyToPlay, which
 * only the Opened event sets, so Play calls made earlier do nothing and scrubs made earlier are
 * queued until then. Load also picks the stream URI: it strips the pxtoken value to recognise
 * repeat loads of the same content and switches to a reduced-resolution HDCP variant after an HDCP
 * or DRM failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.UriExtensions;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.Player.API.Player;
using Bellelin.TV.Application.Player.Players;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Mappers.Player;
using MarkerEventArgs = Bellelin.TV.Application.Player.Players.MarkerEventArgs;
using MarkerEventHandler = Bellelin.TV.Application.Player.Players.MarkerEventHandler;
using IResult = Bellelin.Player.API.IResult;
using StreamingConfiguration = Bellelin.Player.API.Player.StreamingConfiguration;

namespace DrabeTec.Droid.Player
{
    public class UIPlayerWrapper : Java.Lang.Object, IUIPlayer<IBasePlayerInterface>, IPlayerEventListener
    {
        #region Const
        
        /// <summary>
        /// DetermineUriToLoad rewrites clear-text URIs from this scheme to _EncryptedTextScheme
        /// before any comparison or saving.
        /// </summary>
        private const string _ClearTextScheme                        = "http";
        private const string _EncryptedTextScheme                    = "https";
        private const string _SaveLocationSuffix                     = ".nex.store";
        /// <summary>
        /// Sources with this scheme are local files: DetermineUriToLoad hands the UI player their
        /// path instead of a full URI and skips all HDCP handling for them.
        /// </summary>
        private const string _SaveLocationScheme                     = "file";
        /// <summary>
        /// RemoveBellelinToken searches for this marker and removes the value that follows it, so
        /// two loads of the same content with different tokens compare equal.
        /// </summary>
        private const string _BellelinTokenPathParameterName         = "pxtoken";
        private const int    _BellelinTokenPathParameterSize         = 7; // This is based on the 7 characters it takes to go from the name to the value, eg '/': 0, 'p': 1, 'x': 2, 't': 3, 'o': 4, 'k': 5, 'n': 6
        private const string _HDCPQueryParameterName                 = "device";
        /// <summary>
        /// Sent under _HDCPQueryParameterName to request the reduced-resolution variant of a stream
        /// that is currently full resolution.
        /// </summary>
        private const string _HDCPQueryParameterValueForReducedResolution = "DTVOHCR";

        // Helps us identify the "full" HDCP stream based based on query parameters
        private readonly KeyValuePair<string, string> _HDCPQueryParameter = new KeyValuePair<string, string>(_HDCPQueryParameterName, "DTVOHC");

        /// <summary>
        /// Holds the characters that could end the pxtoken string, 
        /// For example: Nagra: "/dvb/testContent/pxtoken/cl1894/videos/test_auto/index.mpd"; Vudu: "/dvb/testContent/pxtoken,cl1894/videos/test_auto/index.mpd"
        /// </summary>
        private readonly char[]            _BellelinTokenPathParamEnd = {',', '/'};

        /// <summary>
        /// A new GUID for each instance, so every wrapper reports its own IPlayer.Identifier.
        /// </summary>
        private readonly PlayerIdentifier _PlayerIdentifier = new PlayerIdentifier(Guid.NewGuid().ToString());

        #endregion

        #region private fields

        /// <summary>
        /// Optional; every forward to it uses ?., so events are dropped while it is null.
        /// </summary>
        private IUIPlayerEventListener _UiPlayerEventListener;
        /// <summary>
        /// Set by SetUiPlayer and cleared by Cleanup; Load, Pause, Resume, Stop, Mute and Unmute
        /// call it directly and need it set.
        /// </summary>
        private IBasePlayerInterface   _UiPlayer;
        /// <summary>
        /// Start offset for the next Load, sent as whole milliseconds; Cleanup leaves it unchanged.
        /// </summary>
        private TimeSpan               _LastViewedPosition = TimeSpan.Zero;
        /// <summary>
        /// Holds a SetPosition request received before the stream opened; it is applied once on the
        /// Opened event and then cleared.
        /// </summary>
        private TimeSpan?              _QueueSrubbedPosition;
        /// <summary>
        /// True from the first Opened event until Stop, Cleanup or a Paused event that directly
        /// follows Ended. While it is true, Load does nothing and still returns success.
        /// </summary>
        private bool                   _IsReadyToPlay;
        /// <summary>
        /// Remembers whether the previous player event was Ended, so a Paused that comes right
        /// after it is treated as the end of playback.
        /// </summary>
        private bool                   _LastPlayerEventWasEnded;

        /// <summary>
        /// Replays the most recently loaded item to new subscribers; it holds null before the first
        /// successful Load.
        /// </summary>
        private readonly BehaviorSubject<IPlayableItem> _LoadedItem 
            = new BehaviorSubject<IPlayableItem>(null);

        /// <summary>
        /// The only configuration advertised: Widevine DRM over DASH.
        /// </summary>
        private readonly IReadOnlyList<StreamingConfiguration> _SupportedStreamingConfigurations
            = new [] { new StreamingConfiguration(DrmProtocol.WideVine, StreamingProtocol.Dash) };

        /// <summary>
        /// These permission subjects start true, and nothing in this class pushes another value to
        /// them.
        /// </summary>
        private readonly BehaviorSubject<bool> _IsPlayAllowed
            = new BehaviorSubject<bool>(true);

        private readonly BehaviorSubject<bool> _IsStopAllowed
            = new BehaviorSubject<bool>(true);

        private readonly BehaviorSubject<bool> _IsPauseAllowed
            = new BehaviorSubject<bool>(true);

        private readonly BehaviorSubject<bool> _IsResumeAllowed
            = new BehaviorSubject<bool>(true);

        private readonly BehaviorSubject<bool> _IsSetPositionAllowed
            = new BehaviorSubject<bool>(true);

        /// <summary>
        /// Fed from OnPlayerEvent through PlayerEventToMediaStateMapper, and from Stop, which
        /// pushes Stopped itself.
        /// </summary>
        private readonly BehaviorSubject<MediaState> _MediaState
            = new BehaviorSubject<MediaState>(MediaState.Undefined);

        private readonly BehaviorSubject<TimeSpan> _MediaPosition
            = new BehaviorSubject<TimeSpan>(new TimeSpan());

        private readonly BehaviorSubject<bool> _IsFullscreen
            = new BehaviorSubject<bool>(false);

        /// <summary>
        /// Set true when new content is first loaded in non-fallback mode, and cleared once the
        /// reduced-resolution variant has been requested. ReconfigureOnDrmFailure checks it, so
        /// each newly loaded piece of content gets one reduced retry.
        /// </summary>
        private bool _ShouldAttemptHDCPModification;
        /// <summary>
        /// When true, every full-resolution URI is switched to the reduced variant straight away.
        /// It starts from the constructor argument and is turned on by an HdcpFailed error.
        /// </summary>
        private bool _ShouldUseHDCPFallbackStream;

        /// <summary>
        /// The last URI chosen, with its pxtoken value removed. DetermineUriToLoad compares against
        /// it to tell a retry from new content, and Cleanup resets it.
        /// </summary>
        private Uri _LastContentUri;

        #endregion

        #region Constructor

        /// <summary>
        /// All three dependencies are required and throw ArgumentNullException when null. The
        /// fallback flag decides whether even the first load uses the reduced HDCP variant.
        /// </summary>
        public UIPlayerWrapper(IValueProvider<string> drmIdProvider,
                               Bellelin.Core.Conversion.IConverter<IPlayableItem, Uri> playableItemToUriConverter,
                               Bellelin.Core.Conversion.IConverter<IPlayableItem, IStreamingSession> playableItemToStreamingSessionConverter,
                               bool shouldUseHDCPFallbackStream)
        {
            DrmIdProvider = drmIdProvider ?? throw new ArgumentNullException(nameof(drmIdProvider));
            PlayableItemToUriConverter = playableItemToUriConverter ?? throw new ArgumentNullException(nameof(playableItemToUriConverter));
            PlayableItemToStreamingSessionConverter = playableItemToStreamingSessionConverter ?? throw new ArgumentNullException(nameof(playableItemToStreamingSessionConverter));
            _ShouldUseHDCPFallbackStream = shouldUseHDCPFallbackStream;
        }

        #endregion

        #region Protected properties

        protected Bellelin.Core.Conversion.IConverter<IPlayableItem, Uri> PlayableItemToUriConverter { get; }
        protected Bellelin.Core.Conversion.IConverter<IPlayableItem, IStreamingSession> PlayableItemToStreamingSessionConverter { get; }

        protected IValueProvider<string> DrmIdProvider { get; }

        #endregion

        #region Public Properties 

        /// <summary>
        /// Set only at the end of a successful Load; neither Stop nor Cleanup resets it.
        /// </summary>
        public IPlayableItem CurrentPlayableItem { get; private set; }

        #endregion

        #region IPlayer Implementation 
        
        /// <summary>
        /// The subjects are exposed only as IObservable through explicit interface members, so
        /// callers can subscribe but cannot push values.
        /// </summary>
        IObservable<IPlayableItem> IPlayer.LoadedItem => _LoadedItem;

        public IReadOnlyList<StreamingConfiguration> SupportedStreamingConfigurations 
            => _SupportedStreamingConfigurations;

        IObservable<bool> IMediaControllable.IsPlayAllowed => _IsPlayAllowed;

        IObservable<bool> IMediaControllable.IsStopAllowed => _IsStopAllowed;

        IObservable<bool> IPauseControllable.IsPauseAllowed => _IsPauseAllowed;

        IObservable<bool> IPauseControllable.IsResumeAllowed => _IsResumeAllowed;

        IObservable<bool> IMediaPositionControllable.IsSetPositionAllowed => _IsSetPositionAllowed;

        IObservable<MediaState> IMediaStateRetrievable.MediaState => _MediaState;

        IObservable<TimeSpan> IMediaPositionRetrievable.MediaPosition => _MediaPosition;

        IObservable<bool> IVisualStateRetrievable.IsFullscreen => _IsFullscreen;

        PlayerIdentifier IPlayer.Identifier => _PlayerIdentifier;

        #endregion

        #region IEventPlayer Implementation

        /// <summary>
        /// Backing delegate for IEventPlayer.HandleMarker; OnPlayerID3MarkerEvent raises it with
        /// this wrapper as sender.
        /// </summary>
        private event MarkerEventHandler _OnMarkerEvent;

        event MarkerEventHandler IEventPlayer.HandleMarker
        {
            add => _OnMarkerEvent += value;
            remove => _OnMarkerEvent -= value;
        }

        #endregion

        #region IUIPlayer Implementation

        /// <summary>
        /// This explicit interface member and those below forward to protected methods, most of
        /// them virtual, so subclasses can change the behaviour.
        /// </summary>
        void IUIPlayer<IBasePlayerInterface>.SetUiPlayer(IBasePlayerInterface uiPlayer)
        {
            SetUiPlayer(uiPlayer);
        }

        /// <summary>
        /// Rejects null and registers this wrapper as the UI player's listener, so the UI player's
        /// callbacks arrive in the IPlayerEventListener methods below.
        /// </summary>
        protected virtual void SetUiPlayer(IBasePlayerInterface uiPlayer)
        {
            _UiPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
            _UiPlayer.SetEventListener(this);
        }

        void IUIPlayer<IBasePlayerInterface>.SetEventsListener(IUIPlayerEventListener uiPlayerEventsListener)
        {
            SetEventsListener(uiPlayerEventsListener);
        }


        protected virtual void SetEventsListener(IUIPlayerEventListener uiPlayerEventsListener)
        {
            _UiPlayerEventListener = uiPlayerEventsListener;
        }

        void IUIPlayer<IBasePlayerInterface>.Cleanup()
        {
            Cleanup();
        }

        /// <summary>
        /// Detaches the listener before dropping the reference, then resets readiness, the queued
        /// scrub and the last URI so the next Load starts fresh. It needs _UiPlayer to be set when
        /// called.
        /// </summary>
        protected virtual void Cleanup()
        {
            _UiPlayer.SetEventListener(null);
            _UiPlayer = null;
            _IsReadyToPlay = false;
            _LastContentUri = null;
            _QueueSrubbedPosition = null;
        }

        void IUIPlayer<IBasePlayerInterface>.ReconfigureOnDrmFailure(Action reconfigureAction)
        {
            ReconfigureOnDrmFailure(reconfigureAction);
        }

        /// <summary>
        /// Runs the supplied reconfiguration only while a reduced-resolution retry is still pending
        /// for the current content; otherwise the DRM failure gets no reconfiguration here.
        /// </summary>
        private void ReconfigureOnDrmFailure(Action reconfigureAction)
        {
            if(_ShouldAttemptHDCPModification) reconfigureAction();
        }

        /// <summary>
        /// A URI counts as full resolution only when its query parameters contain the exact name
        /// and value pair in _HDCPQueryParameter; a null URI gives false.
        /// </summary>
        private bool IsFullResolutionUri(Uri uri)
        {
            if(uri is null)
            {
                return false;
            }

            var queryParameters = uri.RetrieveQueryParameters();
            return queryParameters.Contains(_HDCPQueryParameter);
        }

        void IUIPlayer<IBasePlayerInterface>.SetStartPosition(TimeSpan lastViewedPosition) 
        { 
            SetStartPosition(lastViewedPosition);
        }

        /// <summary>
        /// The value is only stored here; it takes effect on the next Load.
        /// </summary>
        protected virtual void SetStartPosition(TimeSpan lastViewedPosition)
        {
            _LastViewedPosition = lastViewedPosition;
        }

        #endregion

        #region IPlayer Method Implementation

        /// <summary>
        /// Checks, in order, the DRM device id, the streaming session and its license URL, and the
        /// source URI, and returns a faulted task naming Load at the first one missing. The DRM
        /// header is already set before the later checks run. While _IsReadyToPlay is true it
        /// returns success without loading, so switching items needs a Stop first.
        /// </summary>
        protected virtual Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            const string loadError = nameof(Load);

            if(_IsReadyToPlay) return CreateSuccessfulResult();

            var drmId = DrmIdProvider.GetValue();

            if(drmId is null)
            {
                return CreateUnsuccessfulResult(loadError + ": Unable to resolve DRM Device Id. ");
            }

            _UiPlayer.SetDRMDeviceIdHeader(drmId);
            
            var streamingSession = PlayableItemToStreamingSessionConverter.Convert(playableItem);

            if (streamingSession is null)
            {
                return CreateUnsuccessfulResult($"{loadError}: Error while converting {nameof(IPlayableItem)} to StreamingSession");
            }

            // Either the acquisition info or its URL may be missing; both cases give null and fail
            // the load.
            string licenseAcquisitionUrl = streamingSession.DrmAcquisitionInfo?.LicenseAcquisitionUrl?.AbsoluteUri;

            if (licenseAcquisitionUrl is null)
            {
                return CreateUnsuccessfulResult(loadError + ": LicenseAcquisitionUrl not found. ");
            }

            var source = PlayableItemToUriConverter.Convert(playableItem);

            if(source == null) 
            {
                return CreateUnsuccessfulResult(loadError + $": Error while retrieving {nameof(Uri)} from {nameof(IPlayableItem)}");
            }

            var uriToLoad = DetermineUriToLoad(source);

            // The start position is truncated to whole milliseconds for the UI player.
            _UiPlayer.Load(uriToLoad, licenseAcquisitionUrl, (int)_LastViewedPosition.TotalMilliseconds);

            // Recorded only after the load call returns, so LoadedItem subscribers see only items
            // that passed every check.
            CurrentPlayableItem = playableItem;
            _LoadedItem.OnNext(playableItem);

            return CreateSuccessfulResult();
        }

        private string DetermineUriToLoad(Uri source)
        {
            // Local files skip both the scheme upgrade and all HDCP handling; the UI player
            // receives only the path.
            if(source.Scheme.Equals(_SaveLocationScheme))
            {
                SaveLastContentUri(source);
                return source.AbsolutePath;
            }

            // A clear-text URI is upgraded first, so the URI saved below, the one compared with it
            // and the one returned carry the same scheme.
            if (source.Scheme.Equals(_ClearTextScheme))
            {
                source = new Uri(source.AbsoluteUri.Replace(_ClearTextScheme, _EncryptedTextScheme));
            }

            // Fallback mode swaps any full-resolution URI for the reduced variant on every load
            // and never touches the retry flag.
            if(_ShouldUseHDCPFallbackStream)
            {
                if(IsFullResolutionUri(source))
                {
                    source = source.AddQueryParam(_HDCPQueryParameterName, _HDCPQueryParameterValueForReducedResolution);
                }
            }
            else
            {
                // Comparing without the token makes reloads of the same content match even when a
                // fresh token was issued.
                var cleanUriToLoad = RemoveBellelinToken(source);
                // System.Uri's == operator compares by value, not by reference.
                if(_LastContentUri == cleanUriToLoad) // Determine if this URL was loaded before
                {
                    if(_ShouldAttemptHDCPModification && IsFullResolutionUri(source)) // Check if next HDCP > HDCP1.2 attempt needs to be made
                    {
                        _ShouldAttemptHDCPModification = false;
                        source = source.AddQueryParam(_HDCPQueryParameterName, _HDCPQueryParameterValueForReducedResolution);
                    }
                }
                else // First content time load? 
                {
                    _ShouldAttemptHDCPModification = true; // Assume content supports HDCP > v1.3, next DRM might fail with Output Protection Failed
                }
            }

            // What is saved is the URI actually returned, including any reduced-resolution change
            // made above.
            SaveLastContentUri(source);

            return source.AbsoluteUri;
        }

        private Uri RemoveBellelinToken(Uri uri)
        {
            string uriAbsoluteUri = uri.AbsoluteUri;
            var pxtokenSubstringIndex = uriAbsoluteUri.IndexOf(_BellelinTokenPathParameterName, System.StringComparison.Ordinal);

            if (pxtokenSubstringIndex == -1) return uri;
            pxtokenSubstringIndex += _BellelinTokenPathParameterSize;

            // The value's end is searched for after that separator, which may itself be a ',' or '/'.
            int pxtokenEndIndex = uriAbsoluteUri.IndexOfAny(_BellelinTokenPathParamEnd, pxtokenSubstringIndex + 1);
            // Everything from the end separator onward, or nothing when the value runs to the end
            // of the string; in that case the result ends with the name.
            string pxtokenSubstring = pxtokenEndIndex > -1 ?  uriAbsoluteUri[pxtokenEndIndex..] : "";

            var cleanUri = new Uri(uriAbsoluteUri.Substring(0, pxtokenSubstringIndex) + pxtokenSubstring);

            return cleanUri;
        }

        private void SaveLastContentUri(Uri source)
        {
            _LastContentUri = RemoveBellelinToken(source);
        }

        Task<IResult> IPlayer.Load(IPlayableItem playableItem, CancellationToken? cancellationToken) 
        { 
            return Load(playableItem, cancellationToken);
        }

        /// <summary>
        /// Goes straight to the UI player whatever the readiness; the resulting state change
        /// arrives later as a player event.
        /// </summary>
        protected virtual Task<IResult> Pause()
        {
            _UiPlayer.Pause();
            return CreateSuccessfulResult();
        }

        Task<IResult> IPauseControllable.Pause() 
        {  
            return Pause();
        }

        /// <summary>
        /// Before the Opened event this does nothing and still reports success; OnPlayerEvent
        /// starts playback itself once the stream opens.
        /// </summary>
        protected virtual async Task<IResult> Play()
        {
            if(_IsReadyToPlay) _UiPlayer.Play();
            return await CreateSuccessfulResult().ConfigureAwait(false);
        }

        Task<IResult> IMediaControllable.Play()
        {
            return Play();
        }

        /// <summary>
        /// Forwards unconditionally, without the readiness check that Play applies.
        /// </summary>
        protected Task<IResult> Resume()
        {
            _UiPlayer.Resume(); // Does not start playing until load is called
            return CreateSuccessfulResult();
        }

        Task<IResult> IPauseControllable.Resume() 
        {  
            return Resume();
        }

        /// <summary>
        /// Before the stream opens, only the latest request is kept, overwriting any earlier one;
        /// it is applied on Opened.
        /// </summary>
        protected virtual Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            if (!_IsReadyToPlay)
                _QueueSrubbedPosition = timeSpan;
            else
                _UiPlayer.GoToPosition((int)timeSpan.TotalMilliseconds);

            return CreateSuccessfulResult();
        }

        Task<IResult> IMediaPositionControllable.SetPosition(TimeSpan timeSpan)
        {
            return SetPosition(timeSpan);
        }

        /// <summary>
        /// Clears readiness before stopping, so a following Load really loads. Stopped is pushed
        /// here because OnPlayerEvent does not publish the Stopped event.
        /// </summary>
        protected virtual Task<IResult> Stop()
        {
            _IsReadyToPlay = false;
            _UiPlayer.Stop();
            _MediaState.OnNext(MediaState.Stopped);
            return CreateSuccessfulResult();
        }

        Task<IResult> IMediaControllable.Stop()
        {
            return Stop();
        }

        #endregion

        #region IPlayerEventListener Implementation

        protected virtual void UserPressedPause()
        {
            _UiPlayerEventListener?.OnPausePressed();
        }

        void IPlayerEventListener.UserPressedPause()
        {
            UserPressedPause();
        }

        protected virtual void UserPressedStop()
        {
            _UiPlayerEventListener?.OnStopPressed();
        }

        void IPlayerEventListener.UserPressedStop()
        {
            UserPressedStop();
        }

        protected virtual void UserPressedPlay()
        {
            _UiPlayerEventListener?.OnPlayPressed();
        }

        void IPlayerEventListener.UserPressedPlay()
        {
            UserPressedPlay();
        }

        protected virtual void UserScrubbedTo(int position)
        {
            _UiPlayerEventListener?.OnScrubbedTo(TimeSpan.FromMilliseconds(position));
        }

        /// <summary>
        /// Reports the new position as elapsed time before handling the scrub, so the listener
        /// receives both; the overridable UserScrubbedTo handles only the scrub.
        /// </summary>
        void IPlayerEventListener.UserScrubbedTo(int position)
        {
            _UiPlayerEventListener?.OnTimeElapsed(TimeSpan.FromMilliseconds(position));
            UserScrubbedTo(position);
        }

        protected virtual void UserPressedDisabledFastForwardButton()
        {
            _UiPlayerEventListener?.UserPressedDisabledFastForwardButton();
        }

        void IPlayerEventListener.UserPressedDisabledPauseButton()
        {
            UserPressedDisabledPauseButton();
        }

        protected virtual void UserPressedDisabledPauseButton()
        {
            _UiPlayerEventListener?.UserPressedDisabledPauseButton();
        }

        void IPlayerEventListener.UserPressedDisabledPlayButton()
        {
            UserPressedDisabledPlayButton();
        }

        protected virtual void UserPressedDisabledPlayButton()
        {
            _UiPlayerEventListener?.UserPressedDisabledPlayButton();
        }

        void IPlayerEventListener.UserPressedDisabledFastForwardButton()
        {
            UserPressedDisabledFastForwardButton();
        }

        protected virtual void UserPressedDisabledRewindButton()
        {
            _UiPlayerEventListener?.UserPressedDisabledRewindButton();
        }

        void IPlayerEventListener.UserPressedDisabledRewindButton()
        {
            UserPressedDisabledRewindButton();
        }

        protected virtual void UserPressedGoToLive()
        {
            _UiPlayerEventListener?.OnGoToLive();
        }

        void IPlayerEventListener.UserPressedGoToLive()
        {
            UserPressedGoToLive();
        }

        /// <summary>
        /// An HDCP failure is cached in the preferences and switches this instance to the fallback
        /// stream, so the next DetermineUriToLoad requests the reduced variant. Every error is
        /// still mapped and forwarded to the listener.
        /// </summary>
        protected virtual void OnPlayerError(PlayerError errorType)
        {
            if(errorType == PlayerError.HdcpFailed )
            {
                PreferencesHelper.CacheHDCPFallbackState(Android.App.Application.Context, true);
                _ShouldUseHDCPFallbackStream = true;
            }

            _UiPlayerEventListener?.OnPlayerError(PlayerErrorToUIPlayerErrorMapper.Map(errorType));
        }

        void IPlayerEventListener.OnPlayerError(PlayerError errorType)
        {
            OnPlayerError(errorType);
        }

        /// <summary>
        /// Order matters: Opened is handled first, then a Paused right after Ended is swallowed
        /// without publishing anything. Any other event records whether it was Ended, updates
        /// MediaState unless it is Stopped, and reaches the listener. Example: Ended followed by
        /// Paused leaves _IsReadyToPlay false, so the next Load runs in full.
        /// </summary>
        protected virtual void OnPlayerEvent(PlayerEvent playerEvent)
        {
            // Only the first Opened after becoming not ready counts; repeats while ready are just
            // published and forwarded.
            if(playerEvent == PlayerEvent.Opened && !_IsReadyToPlay)
            {
                // At any time player can be stopped and _IsReadyToPlay will be set to false
                _IsReadyToPlay = true;

                // A scrub requested before the stream opened is applied here, and then cleared.
                if(_QueueSrubbedPosition is {} srubbing)
                {
                    _UiPlayer.GoToPosition((int)srubbing.TotalMilliseconds);
                    _QueueSrubbedPosition = null;
                }

                // Playback starts on open whether or not Play was called earlier.
                _UiPlayer.Play();
            }

            if(playerEvent == PlayerEvent.Paused && _LastPlayerEventWasEnded) 
            { 
                _LastPlayerEventWasEnded = false;

                _IsReadyToPlay = false;

                return; 
            }

            _LastPlayerEventWasEnded = playerEvent == PlayerEvent.Ended;
            if (playerEvent != PlayerEvent.Stopped)  // Manually exit app from the player UI
            {  // Stop is handled by the VideoPlayerController.Dispatch method
                _MediaState.OnNext(PlayerEventToMediaStateMapper.Map(playerEvent));
            } 

            _UiPlayerEventListener?.OnPlayerEvent(PlayerEventToUIPlayerEventMapper.Map(playerEvent));
        }

        void IPlayerEventListener.OnPlayerEvent(PlayerEvent playerEvent)
        {
            OnPlayerEvent(playerEvent);
        }

        /// <summary>
        /// The position arrives in milliseconds, for example 90500 becomes 1:30.5, and goes to both
        /// the MediaPosition subject and the listener.
        /// </summary>
        protected virtual void OnTime(int position)
        {
            var currentSeconds = TimeSpan.FromMilliseconds(position);

            _MediaPosition.OnNext(currentSeconds);

            _UiPlayerEventListener?.OnTimeElapsed(currentSeconds);
        }

        void IPlayerEventListener.OnTime(int position)
        {
            OnTime(position);
        }

        /// <summary>
        /// Raised synchronously on the thread that delivered the callback, with this wrapper as
        /// sender.
        /// </summary>
        protected virtual void OnPlayerID3MarkerEvent(string marker)
        {
            _OnMarkerEvent?.Invoke(this, new MarkerEventArgs(marker));
        }

 
        void IPlayerEventListener.OnPlayerID3MarkerEvent(string marker)
        {
            OnPlayerID3MarkerEvent(marker);
        }

        protected virtual void AppHasPaused()
        {
            _UiPlayerEventListener?.OnPlayerWentToBackground();
        }

        void IPlayerEventListener.AppHasPaused()
        {
            AppHasPaused();
        }

        protected virtual  void AppHasResumed()
        {
            _UiPlayerEventListener?.OnPlayerWentToForeground();
        }

        void IPlayerEventListener.AppHasResumed()
        {
            AppHasResumed();
        }

        protected virtual void AppIsDestroyed()
        {
            _UiPlayerEventListener?.OnPlayerDestroyed();
        }

        void IPlayerEventListener.AppIsDestroyed()
        {
            AppIsDestroyed();
        }

        protected virtual void UserPressedTryAgain()
        {
            _UiPlayerEventListener?.OnTryAgainPressed();
        }

        void IPlayerEventListener.UserPressedTryAgain()
        {
            UserPressedTryAgain(); 
        }

        protected virtual void GeoLocationPermissionResultSuccess()
        {
            _UiPlayerEventListener?.OnGeoLocationPermissionResultSuccess();
        }

        void IPlayerEventListener.OnGeoLocationPermissionResultSuccess()
        {
            GeoLocationPermissionResultSuccess();
        }

        /// <summary>
        /// Mute and unmute go straight back to the UI player rather than to the listener, so they
        /// need _UiPlayer to be set.
        /// </summary>
        protected virtual void UserPressedMute()
        {
            _UiPlayer.Mute();
        }

        void IPlayerEventListener.UserPressedMute()
        {
            UserPressedMute();
        }

        protected virtual void UserPressedUnmute()
        {
            _UiPlayer.Unmute();
        }

        void IPlayerEventListener.UserPressedUnmute()
        {
            UserPressedUnmute();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Every successful command reports through an already-completed task.
        /// </summary>
        private Task<IResult> CreateSuccessfulResult()
        {
            return  Task.FromResult((IResult) new Result());
        }

        /// <summary>
        /// A failure comes back as a faulted task rather than a synchronous throw, so callers only
        /// see the System.Exception and its message when they await.
        /// </summary>
        private Task<IResult> CreateUnsuccessfulResult(string errorMessage)
        {
            return Task.FromException<IResult>(new System.Exception(errorMessage));
        }

        #endregion
    }
}
