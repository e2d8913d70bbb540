/*
 * Turns the Java analytics-listener callbacks into .NET events. The constructor creates a Java
 * peer for this object. When the Java side calls one of the interface methods, it is forwarded to
 * the matching public EventHandler field. Each callback reads its field once and does nothing when
 * the field is null; otherwise it invokes the delegate with the stored sender and a new event-args
 * object holding the callback's arguments unchanged. __IsEmpty tells a caller whether any handler
 * field is still set, and the sender given at construction is reused for every event.
 */
#pragma warning disable CS1591
using System;
using Android.Runtime;
using Android.Util;
using Android.Graphics;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Decoder;
using Com.Google.Android.Exoplayer2.Metadata;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Dash.Manifest;
using Com.Google.Android.Exoplayer2.Text;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Video;

namespace Com.Google.Android.Exoplayer2.Analytics
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.analytics']/interface[@name='AnalyticsListener']"
	[Register ("mono/com/google/android/exoplayer2/analytics/AnalyticsListenerImplementor")]
	internal sealed class IAnalyticsListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener {
		/// <summary>
		/// Passed as the sender argument to every event raised below; it is assigned only at the
		/// end of the constructor and is not reassigned anywhere in this class.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call starts the wrapper with no JNI handle and no ownership. The body then
		/// builds the Java object through the no-argument constructor, whose JNI signature is
		/// "()V".
		/// </summary>
		public IAnalyticsListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so no second instance is
			// created. Taking this early return also skips the sender assignment at the end,
			// leaving sender at its default null.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object and returns a local reference.
			// TransferLocalRef makes this wrapper take over that reference. The handle has to be
			// set here, before FinishCreateInstance, because that call receives this and runs the
			// constructor on the object it wraps.
			SetHandle (
					JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated just above. Only after
			// this step is the peer fully initialised.
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}
		/// <summary>
		/// Returns true only when every handler field is null, so that raising any callback would
		/// do nothing. One subscribed handler on any field makes it false. The fields are read
		/// without a null check on value, so passing null throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IAnalyticsListenerImplementor value)
		{
			return
				value.OnAudioAttributesChangedHandler == null &&
				value.OnAudioSessionIdHandler == null &&
				value.OnAudioUnderrunHandler == null &&
				value.OnBandwidthEstimateHandler == null &&
				value.OnDecoderDisabledHandler == null &&
				value.OnDecoderEnabledHandler == null &&
				value.OnDecoderInitializedHandler == null &&
				value.OnDecoderInputFormatChangedHandler == null &&
				value.OnDownstreamFormatChangedHandler == null &&
				value.OnDrmKeysLoadedHandler == null &&
				value.OnDrmKeysRemovedHandler == null &&
				value.OnDrmKeysRestoredHandler == null &&
				value.OnDrmSessionAcquiredHandler == null &&
				value.OnDrmSessionManagerErrorHandler == null &&
				value.OnDrmSessionReleasedHandler == null &&
				value.OnDroppedVideoFramesHandler == null &&
				value.OnIsPlayingChangedHandler == null &&
				value.OnLoadCanceledHandler == null &&
				value.OnLoadCompletedHandler == null &&
				value.OnLoadErrorHandler == null &&
				value.OnLoadStartedHandler == null &&
				value.OnLoadingChangedHandler == null &&
				value.OnMediaPeriodCreatedHandler == null &&
				value.OnMediaPeriodReleasedHandler == null &&
				value.OnMetadataHandler == null &&
				value.OnPlaybackParametersChangedHandler == null &&
				value.OnPlaybackSuppressionReasonChangedHandler == null &&
				value.OnPlayerErrorHandler == null &&
				value.OnPlayerStateChangedHandler == null &&
				value.OnPositionDiscontinuityHandler == null &&
				value.OnReadingStartedHandler == null &&
				value.OnRenderedFirstFrameHandler == null &&
				value.OnRepeatModeChangedHandler == null &&
				value.OnSeekProcessedHandler == null &&
				value.OnSeekStartedHandler == null &&
				value.OnShuffleModeChangedHandler == null &&
				value.OnSurfaceSizeChangedHandler == null &&
				value.OnTimelineChangedHandler == null &&
				value.OnTracksChangedHandler == null &&
				value.OnUpstreamDiscardedHandler == null &&
				value.OnVideoSizeChangedHandler == null &&
				value.OnVolumeChangedHandler == null
			;
		}

		/// <summary>
		/// Each public field below holds the delegate for one callback. Using += combines
		/// delegates, so several subscribers receive the event in the order they were added.
		/// Setting a field back to null silences that callback and counts towards __IsEmpty
		/// returning true.
		/// </summary>
		public EventHandler<AudioAttributesChangedEventArgs>? OnAudioAttributesChangedHandler;

#pragma warning disable 0649
		public EventHandler<AudioSessionIdEventArgs>? OnAudioSessionIdHandler;
#pragma warning restore 0649

		public EventHandler<AudioUnderrunEventArgs>? OnAudioUnderrunHandler;

		public EventHandler<BandwidthEstimateEventArgs>? OnBandwidthEstimateHandler;

		public EventHandler<DecoderDisabledEventArgs>? OnDecoderDisabledHandler;

		public EventHandler<DecoderEnabledEventArgs>? OnDecoderEnabledHandler;

		public EventHandler<DecoderInitializedEventArgs>? OnDecoderInitializedHandler;

		public EventHandler<DecoderInputFormatChangedEventArgs>? OnDecoderInputFormatChangedHandler;

		public EventHandler<DownstreamFormatChangedEventArgs>? OnDownstreamFormatChangedHandler;

		public EventHandler<DrmKeysLoadedEventArgs>? OnDrmKeysLoadedHandler;

		public EventHandler<DrmKeysRemovedEventArgs>? OnDrmKeysRemovedHandler;

		public EventHandler<DrmKeysRestoredEventArgs>? OnDrmKeysRestoredHandler;

		public EventHandler<DrmSessionAcquiredEventArgs>? OnDrmSessionAcquiredHandler;

		public EventHandler<DrmSessionManagerErrorEventArgs>? OnDrmSessionManagerErrorHandler;

		public EventHandler<DrmSessionReleasedEventArgs>? OnDrmSessionReleasedHandler;

		public EventHandler<DroppedVideoFramesEventArgs>? OnDroppedVideoFramesHandler;

		public EventHandler<IsPlayingChangedEventArgs>? OnIsPlayingChangedHandler;

		public EventHandler<LoadCanceledEventArgs>? OnLoadCanceledHandler;

		public EventHandler<LoadCompletedEventArgs>? OnLoadCompletedHandler;

		public EventHandler<LoadErrorEventArgs>? OnLoadErrorHandler;

		public EventHandler<LoadStartedEventArgs>? OnLoadStartedHandler;

		public EventHandler<LoadingChangedEventArgs>? OnLoadingChangedHandler;

		public EventHandler<MediaPeriodCreatedEventArgs>? OnMediaPeriodCreatedHandler;

		public EventHandler<MediaPeriodReleasedEventArgs>? OnMediaPeriodReleasedHandler;

		public EventHandler<MetadataEventArgs>? OnMetadataHandler;

		public EventHandler<PlaybackParametersChangedEventArgs>? OnPlaybackParametersChangedHandler;

		public EventHandler<PlaybackSuppressionReasonChangedEventArgs>? OnPlaybackSuppressionReasonChangedHandler;

		public EventHandler<PlayerErrorEventArgs>? OnPlayerErrorHandler;

		public EventHandler<PlayerStateChangedEventArgs>? OnPlayerStateChangedHandler;

		public EventHandler<PositionDiscontinuityEventArgs>? OnPositionDiscontinuityHandler;

		public EventHandler<ReadingStartedEventArgs>? OnReadingStartedHandler;

		public EventHandler<RenderedFirstFrameEventArgs>? OnRenderedFirstFrameHandler;

		public EventHandler<RepeatModeChangedEventArgs>? OnRepeatModeChangedHandler;

		public EventHandler<SeekProcessedEventArgs>? OnSeekProcessedHandler;

		public EventHandler<SeekStartedEventArgs>? OnSeekStartedHandler;

		public EventHandler<ShuffleModeChangedEventArgs>? OnShuffleModeChangedHandler;

		public EventHandler<SurfaceSizeChangedEventArgs>? OnSurfaceSizeChangedHandler;

		public EventHandler<TimelineChangedEventArgs>? OnTimelineChangedHandler;

		public EventHandler<TracksChangedEventArgs>? OnTracksChangedHandler;

		public EventHandler<UpstreamDiscardedEventArgs>? OnUpstreamDiscardedHandler;

		public EventHandler<VideoSizeChangedEventArgs>? OnVideoSizeChangedHandler;

		public EventHandler<VolumeChangedEventArgs>? OnVolumeChangedHandler;

		/// <summary>
		/// Copying the field into a local before the null test means a handler removed on another
		/// thread between the test and the call cannot cause a NullReferenceException. Every
		/// callback method below follows the same pattern.
		/// </summary>
		public void OnAudioAttributesChanged (IAnalyticsListener.EventTime eventTime, AudioAttributes? audioAttributes)
		{
			EventHandler<AudioAttributesChangedEventArgs>? _handler = OnAudioAttributesChangedHandler;
			// When nothing is subscribed, no event-args object is allocated and the call returns
			// at once.
			if (_handler != null)
				_handler (sender, new AudioAttributesChangedEventArgs (eventTime, audioAttributes));
		}

		/// <summary>
		/// The session id arrives as a plain int and is handed on without any check or mapping.
		/// </summary>
		public void OnAudioSessionId (IAnalyticsListener.EventTime eventTime, int audioSessionId)
		{
			EventHandler<AudioSessionIdEventArgs>? _handler = OnAudioSessionIdHandler;
			if (_handler != null)
				_handler (sender, new AudioSessionIdEventArgs (eventTime, audioSessionId));
		}

		/// <summary>
		/// bufferSize is an int, while bufferSizeMs and elapsedSinceLastFeedMs are longs. All three
		/// reach the args object exactly as given, with no unit conversion or arithmetic.
		/// </summary>
		public void OnAudioUnderrun (IAnalyticsListener.EventTime eventTime, int bufferSize, long bufferSizeMs, long elapsedSinceLastFeedMs)
		{
			EventHandler<AudioUnderrunEventArgs>? _handler = OnAudioUnderrunHandler;
			if (_handler != null)
				_handler (sender, new AudioUnderrunEventArgs (eventTime, bufferSize, bufferSizeMs, elapsedSinceLastFeedMs));
		}

		/// <summary>
		/// totalLoadTimeMs is an int, and totalBytesLoaded and bitrateEstimate are longs. Nothing
		/// is computed from them here; any rate a handler wants must be derived from these raw
		/// values.
		/// </summary>
		public void OnBandwidthEstimate (IAnalyticsListener.EventTime eventTime, int totalLoadTimeMs, long totalBytesLoaded, long bitrateEstimate)
		{
			EventHandler<BandwidthEstimateEventArgs>? _handler = OnBandwidthEstimateHandler;
			if (_handler != null)
				_handler (sender, new BandwidthEstimateEventArgs (eventTime, totalLoadTimeMs, totalBytesLoaded, bitrateEstimate));
		}

		/// <summary>
		/// decoderCounters is declared nullable here but non-nullable in OnDecoderEnabled. Neither
		/// method checks it, so handlers of this event should allow for null.
		/// </summary>
		public void OnDecoderDisabled (IAnalyticsListener.EventTime eventTime, int trackType, DecoderCounters? decoderCounters)
		{
			EventHandler<DecoderDisabledEventArgs>? _handler = OnDecoderDisabledHandler;
			if (_handler != null)
				_handler (sender, new DecoderDisabledEventArgs (eventTime, trackType, decoderCounters));
		}

		public void OnDecoderEnabled (IAnalyticsListener.EventTime eventTime, int trackType, DecoderCounters decoderCounters)
		{
			EventHandler<DecoderEnabledEventArgs>? _handler = OnDecoderEnabledHandler;
			if (_handler != null)
				_handler (sender, new DecoderEnabledEventArgs (eventTime, trackType, decoderCounters));
		}

		/// <summary>
		/// decoderName is declared non-nullable, yet it is passed straight into the args object
		/// without a check.
		/// </summary>
		public void OnDecoderInitialized (IAnalyticsListener.EventTime eventTime, int trackType, string decoderName, long initializationDurationMs)
		{
			EventHandler<DecoderInitializedEventArgs>? _handler = OnDecoderInitializedHandler;
			if (_handler != null)
				_handler (sender, new DecoderInitializedEventArgs (eventTime, trackType, decoderName, initializationDurationMs));
		}

		/// <summary>
		/// trackType is an int that this method does not interpret, and format may be null; both
		/// reach the handler as received.
		/// </summary>
		public void OnDecoderInputFormatChanged (IAnalyticsListener.EventTime eventTime, int trackType, Format? format)
		{
			EventHandler<DecoderInputFormatChangedEventArgs>? _handler = OnDecoderInputFormatChangedHandler;
			if (_handler != null)
			   _handler (sender, new DecoderInputFormatChangedEventArgs (eventTime, trackType, format));
		}

		/// <summary>
		/// Only the media load data travels with this event; it is passed by reference, so the
		/// handler sees the same object the caller supplied.
		/// </summary>
		public void OnDownstreamFormatChanged (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			EventHandler<DownstreamFormatChangedEventArgs>? _handler = OnDownstreamFormatChangedHandler;
			if (_handler != null)
				_handler (sender, new DownstreamFormatChangedEventArgs (eventTime, mediaLoadData));
		}

		/// <summary>
		/// The DRM key and session callbacks that follow carry only the event time, so their args
		/// objects hold nothing else.
		/// </summary>
		public void OnDrmKeysLoaded (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<DrmKeysLoadedEventArgs>? _handler = OnDrmKeysLoadedHandler;
			if (_handler != null)
				_handler (sender, new DrmKeysLoadedEventArgs (eventTime));
		}

		public void OnDrmKeysRemoved (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<DrmKeysRemovedEventArgs>? _handler = OnDrmKeysRemovedHandler;
			if (_handler != null)
				_handler (sender, new DrmKeysRemovedEventArgs (eventTime));
		}

		public void OnDrmKeysRestored (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<DrmKeysRestoredEventArgs>? _handler = OnDrmKeysRestoredHandler;
			if (_handler != null)
				_handler (sender, new DrmKeysRestoredEventArgs (eventTime));
		}

		public void OnDrmSessionAcquired (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<DrmSessionAcquiredEventArgs>? _handler = OnDrmSessionAcquiredHandler;
			if (_handler != null)
				_handler (sender, new DrmSessionAcquiredEventArgs (eventTime));
		}

		/// <summary>
		/// The Java exception is handed to the handler as data and is not rethrown here. An
		/// exception thrown by a handler itself would still propagate out of this method.
		/// </summary>
		public void OnDrmSessionManagerError (IAnalyticsListener.EventTime eventTime, Java.Lang.Exception? error)
		{
			EventHandler<DrmSessionManagerErrorEventArgs>? _handler = OnDrmSessionManagerErrorHandler;
			if (_handler != null)
				_handler (sender, new DrmSessionManagerErrorEventArgs (eventTime, error));
		}

		public void OnDrmSessionReleased (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<DrmSessionReleasedEventArgs>? _handler = OnDrmSessionReleasedHandler;
			if (_handler != null)
				_handler (sender, new DrmSessionReleasedEventArgs (eventTime));
		}

		/// <summary>
		/// droppedFrames is an int and elapsedMs is a long; both are forwarded without any
		/// averaging or rate calculation.
		/// </summary>
		public void OnDroppedVideoFrames (IAnalyticsListener.EventTime eventTime, int droppedFrames, long elapsedMs)
		{
			EventHandler<DroppedVideoFramesEventArgs>? _handler = OnDroppedVideoFramesHandler;
			if (_handler != null)
				_handler (sender, new DroppedVideoFramesEventArgs (eventTime, droppedFrames, elapsedMs));
		}

		public void OnIsPlayingChanged (IAnalyticsListener.EventTime eventTime, bool isPlaying)
		{
			EventHandler<IsPlayingChangedEventArgs>? _handler = OnIsPlayingChangedHandler;
			if (_handler != null)
				_handler (sender, new IsPlayingChangedEventArgs (eventTime, isPlaying));
		}

		/// <summary>
		/// The canceled, completed and started callbacks share the same pair of nullable load
		/// objects, each wrapped in its own args type.
		/// </summary>
		public void OnLoadCanceled (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			EventHandler<LoadCanceledEventArgs>? _handler = OnLoadCanceledHandler;
			if (_handler != null)
				_handler (sender, new LoadCanceledEventArgs (eventTime, loadEventInfo, mediaLoadData));
		}

		public void OnLoadCompleted (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			EventHandler<LoadCompletedEventArgs>? _handler = OnLoadCompletedHandler;
			if (_handler != null)
				_handler (sender, new LoadCompletedEventArgs (eventTime, loadEventInfo, mediaLoadData));
		}

		/// <summary>
		/// The wasCanceled flag travels alongside the IOException. The method does not branch on
		/// either, so any distinction between a cancelled load and a failed one is left to the
		/// handler.
		/// </summary>
		public void OnLoadError (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData, Java.IO.IOException? error, bool wasCanceled)
		{
			EventHandler<LoadErrorEventArgs>? _handler = OnLoadErrorHandler;
			if (_handler != null)
				_handler (sender, new LoadErrorEventArgs (eventTime, loadEventInfo, mediaLoadData, error, wasCanceled));
		}

		public void OnLoadStarted (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			EventHandler<LoadStartedEventArgs>? _handler = OnLoadStartedHandler;
			if (_handler != null)
				_handler (sender, new LoadStartedEventArgs (eventTime, loadEventInfo, mediaLoadData));
		}

		/// <summary>
		/// isLoading is forwarded as received; no previous value is kept, so repeated identical
		/// calls each raise the event.
		/// </summary>
		public void OnLoadingChanged (IAnalyticsListener.EventTime eventTime, bool isLoading)
		{
			EventHandler<LoadingChangedEventArgs>? _handler = OnLoadingChangedHandler;
			if (_handler != null)
				_handler (sender, new LoadingChangedEventArgs (eventTime, isLoading));
		}

		public void OnMediaPeriodCreated (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<MediaPeriodCreatedEventArgs>? _handler = OnMediaPeriodCreatedHandler;
			if (_handler != null)
				_handler (sender, new MediaPeriodCreatedEventArgs (eventTime));
		}

		public void OnMediaPeriodReleased (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<MediaPeriodReleasedEventArgs>? _handler = OnMediaPeriodReleasedHandler;
			if (_handler != null)
				_handler (sender, new MediaPeriodReleasedEventArgs (eventTime));
		}

		/// <summary>
		/// The fully qualified type is needed because the bare name Metadata, seen from this
		/// namespace, would resolve to the sibling Metadata namespace that is also imported above.
		/// </summary>
		public void OnMetadata (IAnalyticsListener.EventTime eventTime, global::Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata)
		{
			EventHandler<MetadataEventArgs>? _handler = OnMetadataHandler;
			if (_handler != null)
				_handler (sender, new MetadataEventArgs (eventTime, metadata));
		}

		/// <summary>
		/// playbackParameters may be null and is passed by reference to the handler.
		/// </summary>
		public void OnPlaybackParametersChanged (IAnalyticsListener.EventTime eventTime, PlaybackParameters? playbackParameters)
		{
			EventHandler<PlaybackParametersChangedEventArgs>? _handler = OnPlaybackParametersChangedHandler;
			if (_handler != null)
				_handler (sender, new PlaybackParametersChangedEventArgs (eventTime, playbackParameters));
		}

		/// <summary>
		/// The IntDef attribute only records which named player constants the int is meant to take.
		/// Nothing here checks the value, so any int reaches the handler.
		/// </summary>
		public void OnPlaybackSuppressionReasonChanged (IAnalyticsListener.EventTime eventTime, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.ISimpleExoPlayer", Fields = new string [] { "PLAYBACK_SUPPRESSION_REASON_NONE", "PLAYBACK_SUPPRESSION_REASON_TRANSIENT_AUDIO_FOCUS_LOSS" })] int playbackSuppressionReason)
		{
			EventHandler<PlaybackSuppressionReasonChangedEventArgs>? _handler = OnPlaybackSuppressionReasonChangedHandler;
			if (_handler != null)
				_handler (sender, new PlaybackSuppressionReasonChangedEventArgs (eventTime, playbackSuppressionReason));
		}

		public void OnPlayerError (IAnalyticsListener.EventTime eventTime, ExoPlaybackException? error)
		{
			EventHandler<PlayerErrorEventArgs>? _handler = OnPlayerErrorHandler;
			if (_handler != null)
				_handler (sender, new PlayerErrorEventArgs (eventTime, error));
		}

		/// <summary>
		/// playWhenReady and playbackState arrive in one event, so a handler sees both values
		/// together. playbackState should be one of the listed STATE_ constants, but it is not
		/// validated.
		/// </summary>
		public void OnPlayerStateChanged (IAnalyticsListener.EventTime eventTime, bool playWhenReady, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.IPlayer", Fields = new string [] { "STATE_BUFFERING", "STATE_ENDED", "STATE_IDLE", "STATE_READY" })] int playbackState)
		{
			EventHandler<PlayerStateChangedEventArgs>? _handler = OnPlayerStateChangedHandler;
			if (_handler != null)
				_handler (sender, new PlayerStateChangedEventArgs (eventTime, playWhenReady, playbackState));
		}

		/// <summary>
		/// reason is forwarded as a raw int. Mapping it to one of the listed DISCONTINUITY_REASON
		/// constants is left to the handler.
		/// </summary>
		public void OnPositionDiscontinuity (IAnalyticsListener.EventTime eventTime, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.IPlayer", Fields = new string [] { "DISCONTINUITY_REASON_AUTO_TRANSITION", "DISCONTINUITY_REASON_INTERNAL", "DISCONTINUITY_REASON_REMOVE", "DISCONTINUITY_REASON_SEEK", "DISCONTINUITY_REASON_SEEK_ADJUSTMENT" })] int reason)
		{
			EventHandler<PositionDiscontinuityEventArgs>? _handler = OnPositionDiscontinuityHandler;
			if (_handler != null)
				_handler (sender, new PositionDiscontinuityEventArgs (eventTime, reason));
		}

		/// <summary>
		/// Carries only the event time, like the other parameterless notifications in this class.
		/// </summary>
		public void OnReadingStarted (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<ReadingStartedEventArgs>? _handler = OnReadingStartedHandler;
			if (_handler != null)
				_handler (sender, new ReadingStartedEventArgs (eventTime));
		}

		/// <summary>
		/// surface may be null and is passed to the handler as the same Android Surface object it
		/// was given.
		/// </summary>
		public void OnRenderedFirstFrame (IAnalyticsListener.EventTime eventTime, global::Android.Views.Surface? surface)
		{
			EventHandler<RenderedFirstFrameEventArgs>? _handler = OnRenderedFirstFrameHandler;
			if (_handler != null)
				_handler (sender, new RenderedFirstFrameEventArgs (eventTime, surface));
		}

		/// <summary>
		/// repeatMode should be one of the three listed REPEAT_MODE constants; the value is not
		/// range-checked here.
		/// </summary>
		public void OnRepeatModeChanged (IAnalyticsListener.EventTime eventTime, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.IPlayer", Fields = new string [] { "REPEAT_MODE_ALL", "REPEAT_MODE_OFF", "REPEAT_MODE_ONE" })] int repeatMode)
		{
			EventHandler<RepeatModeChangedEventArgs>? _handler = OnRepeatModeChangedHandler;
			if (_handler != null)
			    _handler (sender, new RepeatModeChangedEventArgs (eventTime, repeatMode));
		}

		/// <summary>
		/// The seek started and seek processed callbacks each raise a separate event, and this
		/// class does not pair them or track any seek in progress.
		/// </summary>
		public void OnSeekProcessed (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<SeekProcessedEventArgs>? _handler = OnSeekProcessedHandler;
			if (_handler != null)
				_handler (sender, new SeekProcessedEventArgs (eventTime));
		}

		public void OnSeekStarted (IAnalyticsListener.EventTime eventTime)
		{
			EventHandler<SeekStartedEventArgs>? _handler = OnSeekStartedHandler;
			if (_handler != null)
				_handler (sender, new SeekStartedEventArgs (eventTime));
		}

		/// <summary>
		/// shuffleModeEnabled is forwarded as is; no earlier state is compared, so the event fires
		/// on every call.
		/// </summary>
		public void OnShuffleModeChanged (IAnalyticsListener.EventTime eventTime, bool shuffleModeEnabled)
		{
			EventHandler<ShuffleModeChangedEventArgs>? _handler = OnShuffleModeChangedHandler;
			if (_handler != null)
				_handler (sender, new ShuffleModeChangedEventArgs (eventTime, shuffleModeEnabled));
		}

		/// <summary>
		/// width and height are plain ints that are not checked for zero or negative values before
		/// reaching the handler.
		/// </summary>
		public void OnSurfaceSizeChanged (IAnalyticsListener.EventTime eventTime, int width, int height)
		{
			EventHandler<SurfaceSizeChangedEventArgs>? _handler = OnSurfaceSizeChangedHandler;
			if (_handler != null)
				_handler (sender, new SurfaceSizeChangedEventArgs (eventTime, width, height));
		}

		/// <summary>
		/// The IntDef here names constants of ConcatenatingMediaSource rather than of the player
		/// type. The int is still passed on unchanged.
		/// </summary>
		public void OnTimelineChanged (IAnalyticsListener.EventTime eventTime, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.Source.ConcatenatingMediaSource", Fields = new string [] { "TIMELINE_CHANGE_REASON_PREPARED", "TIMELINE_CHANGE_REASON_RESET", "TIMELINE_CHANGE_REASON_DYNAMIC" })] int reason)
		{
			EventHandler<TimelineChangedEventArgs>? _handler = OnTimelineChangedHandler;
			if (_handler != null)
				_handler (sender, new TimelineChangedEventArgs (eventTime, reason));
		}

		/// <summary>
		/// Both track arrays may be null and are forwarded together, so one event reports groups
		/// and selections as a pair.
		/// </summary>
		public void OnTracksChanged (IAnalyticsListener.EventTime eventTime, TrackGroupArray? trackGroups, TrackSelectionArray? trackSelections)
		{
			EventHandler<TracksChangedEventArgs>? _handler = OnTracksChangedHandler;
			if (_handler != null)
				_handler (sender, new TracksChangedEventArgs (eventTime, trackGroups, trackSelections));
		}

		/// <summary>
		/// Only the media load data travels with this event, as with OnDownstreamFormatChanged
		/// above.
		/// </summary>
		public void OnUpstreamDiscarded (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			EventHandler<UpstreamDiscardedEventArgs>? _handler = OnUpstreamDiscardedHandler;
			if (_handler != null)
				_handler (sender, new UpstreamDiscardedEventArgs (eventTime, mediaLoadData));
		}

		/// <summary>
		/// unappliedRotationDegrees and pixelWidthHeightRatio are forwarded alongside width and
		/// height as received. No rotation or aspect correction is applied here.
		/// </summary>
		public void OnVideoSizeChanged (IAnalyticsListener.EventTime eventTime, int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio)
		{
			EventHandler<VideoSizeChangedEventArgs>? _handler = OnVideoSizeChangedHandler;
			if (_handler != null)
				_handler (sender, new VideoSizeChangedEventArgs (eventTime, width, height, unappliedRotationDegrees, pixelWidthHeightRatio));
		}

		/// <summary>
		/// volume is a float passed through without clamping or scaling.
		/// </summary>
		public void OnVolumeChanged (IAnalyticsListener.EventTime eventTime, float volume)
		{
			EventHandler<VolumeChangedEventArgs>? _handler = OnVolumeChangedHandler;
			if (_handler != null)
				_handler (sender, new VolumeChangedEventArgs (eventTime, volume));
		}
	}
}
#pragma warning restore CS1591
