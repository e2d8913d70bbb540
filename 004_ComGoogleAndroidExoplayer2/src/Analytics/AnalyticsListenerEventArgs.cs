#pragma warning disable CS1591
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Decoder;
using Com.Google.Android.Exoplayer2.Metadata;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Dash.Manifest;
using Com.Google.Android.Exoplayer2.Text;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Video;

// Event args raised by IAnalyticsListenerImplementor (one class per AnalyticsListener callback); each
// carries the callback's Java arguments unchanged. Written beside the implementor that builds them.
namespace Com.Google.Android.Exoplayer2.Analytics
{
	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onAudioAttributesChanged
	public partial class AudioAttributesChangedEventArgs : global::System.EventArgs {

		public AudioAttributesChangedEventArgs (IAnalyticsListener.EventTime eventTime, AudioAttributes? audioAttributes)
		{
			this.eventTime = eventTime;
			this.audioAttributes = audioAttributes;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		AudioAttributes? audioAttributes;
		public AudioAttributes? AudioAttributes {
			get { return audioAttributes; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onAudioSessionId
	public partial class AudioSessionIdEventArgs : global::System.EventArgs {

		public AudioSessionIdEventArgs (IAnalyticsListener.EventTime eventTime, int audioSessionId)
		{
			this.eventTime = eventTime;
			this.audioSessionId = audioSessionId;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int audioSessionId;
		public int AudioSessionId {
			get { return audioSessionId; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onAudioUnderrun
	public partial class AudioUnderrunEventArgs : global::System.EventArgs {

		public AudioUnderrunEventArgs (IAnalyticsListener.EventTime eventTime, int bufferSize, long bufferSizeMs, long elapsedSinceLastFeedMs)
		{
			this.eventTime = eventTime;
			this.bufferSize = bufferSize;
			this.bufferSizeMs = bufferSizeMs;
			this.elapsedSinceLastFeedMs = elapsedSinceLastFeedMs;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int bufferSize;
		public int BufferSize {
			get { return bufferSize; }
		}

		long bufferSizeMs;
		public long BufferSizeMs {
			get { return bufferSizeMs; }
		}

		long elapsedSinceLastFeedMs;
		public long ElapsedSinceLastFeedMs {
			get { return elapsedSinceLastFeedMs; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onBandwidthEstimate
	public partial class BandwidthEstimateEventArgs : global::System.EventArgs {

		public BandwidthEstimateEventArgs (IAnalyticsListener.EventTime eventTime, int totalLoadTimeMs, long totalBytesLoaded, long bitrateEstimate)
		{
			this.eventTime = eventTime;
			this.totalLoadTimeMs = totalLoadTimeMs;
			this.totalBytesLoaded = totalBytesLoaded;
			this.bitrateEstimate = bitrateEstimate;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int totalLoadTimeMs;
		public int TotalLoadTimeMs {
			get { return totalLoadTimeMs; }
		}

		long totalBytesLoaded;
		public long TotalBytesLoaded {
			get { return totalBytesLoaded; }
		}

		long bitrateEstimate;
		public long BitrateEstimate {
			get { return bitrateEstimate; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDecoderDisabled
	public partial class DecoderDisabledEventArgs : global::System.EventArgs {

		public DecoderDisabledEventArgs (IAnalyticsListener.EventTime eventTime, int trackType, DecoderCounters? decoderCounters)
		{
			this.eventTime = eventTime;
			this.trackType = trackType;
			this.decoderCounters = decoderCounters;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int trackType;
		public int TrackType {
			get { return trackType; }
		}

		DecoderCounters? decoderCounters;
		public DecoderCounters? DecoderCounters {
			get { return decoderCounters; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDecoderEnabled
	public partial class DecoderEnabledEventArgs : global::System.EventArgs {

		public DecoderEnabledEventArgs (IAnalyticsListener.EventTime eventTime, int trackType, DecoderCounters decoderCounters)
		{
			this.eventTime = eventTime;
			this.trackType = trackType;
			this.decoderCounters = decoderCounters;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int trackType;
		public int TrackType {
			get { return trackType; }
		}

		DecoderCounters decoderCounters;
		public DecoderCounters DecoderCounters {
			get { return decoderCounters; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDecoderInitialized
	public partial class DecoderInitializedEventArgs : global::System.EventArgs {

		public DecoderInitializedEventArgs (IAnalyticsListener.EventTime eventTime, int trackType, string decoderName, long initializationDurationMs)
		{
			this.eventTime = eventTime;
			this.trackType = trackType;
			this.decoderName = decoderName;
			this.initializationDurationMs = initializationDurationMs;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int trackType;
		public int TrackType {
			get { return trackType; }
		}

		string decoderName;
		public string DecoderName {
			get { return decoderName; }
		}

		long initializationDurationMs;
		public long InitializationDurationMs {
			get { return initializationDurationMs; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDecoderInputFormatChanged
	public partial class DecoderInputFormatChangedEventArgs : global::System.EventArgs {

		public DecoderInputFormatChangedEventArgs (IAnalyticsListener.EventTime eventTime, int trackType, Format? format)
		{
			this.eventTime = eventTime;
			this.trackType = trackType;
			this.format = format;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int trackType;
		public int TrackType {
			get { return trackType; }
		}

		Format? format;
		public Format? Format {
			get { return format; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDownstreamFormatChanged
	public partial class DownstreamFormatChangedEventArgs : global::System.EventArgs {

		public DownstreamFormatChangedEventArgs (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			this.eventTime = eventTime;
			this.mediaLoadData = mediaLoadData;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		IMediaSourceEventListener.MediaLoadData? mediaLoadData;
		public IMediaSourceEventListener.MediaLoadData? MediaLoadData {
			get { return mediaLoadData; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDrmKeysLoaded
	public partial class DrmKeysLoadedEventArgs : global::System.EventArgs {

		public DrmKeysLoadedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDrmKeysRemoved
	public partial class DrmKeysRemovedEventArgs : global::System.EventArgs {

		public DrmKeysRemovedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDrmKeysRestored
	public partial class DrmKeysRestoredEventArgs : global::System.EventArgs {

		public DrmKeysRestoredEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDrmSessionAcquired
	public partial class DrmSessionAcquiredEventArgs : global::System.EventArgs {

		public DrmSessionAcquiredEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDrmSessionManagerError
	public partial class DrmSessionManagerErrorEventArgs : global::System.EventArgs {

		public DrmSessionManagerErrorEventArgs (IAnalyticsListener.EventTime eventTime, Java.Lang.Exception? error)
		{
			this.eventTime = eventTime;
			this.error = error;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		Java.Lang.Exception? error;
		public Java.Lang.Exception? Error {
			get { return error; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDrmSessionReleased
	public partial class DrmSessionReleasedEventArgs : global::System.EventArgs {

		public DrmSessionReleasedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onDroppedVideoFrames
	public partial class DroppedVideoFramesEventArgs : global::System.EventArgs {

		public DroppedVideoFramesEventArgs (IAnalyticsListener.EventTime eventTime, int droppedFrames, long elapsedMs)
		{
			this.eventTime = eventTime;
			this.droppedFrames = droppedFrames;
			this.elapsedMs = elapsedMs;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int droppedFrames;
		public int DroppedFrames {
			get { return droppedFrames; }
		}

		long elapsedMs;
		public long ElapsedMs {
			get { return elapsedMs; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onIsPlayingChanged
	public partial class IsPlayingChangedEventArgs : global::System.EventArgs {

		public IsPlayingChangedEventArgs (IAnalyticsListener.EventTime eventTime, bool isPlaying)
		{
			this.eventTime = eventTime;
			this.isPlaying = isPlaying;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		bool isPlaying;
		public bool IsPlaying {
			get { return isPlaying; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onLoadCanceled
	public partial class LoadCanceledEventArgs : global::System.EventArgs {

		public LoadCanceledEventArgs (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			this.eventTime = eventTime;
			this.loadEventInfo = loadEventInfo;
			this.mediaLoadData = mediaLoadData;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		IMediaSourceEventListener.LoadEventInfo? loadEventInfo;
		public IMediaSourceEventListener.LoadEventInfo? LoadEventInfo {
			get { return loadEventInfo; }
		}

		IMediaSourceEventListener.MediaLoadData? mediaLoadData;
		public IMediaSourceEventListener.MediaLoadData? MediaLoadData {
			get { return mediaLoadData; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onLoadCompleted
	public partial class LoadCompletedEventArgs : global::System.EventArgs {

		public LoadCompletedEventArgs (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			this.eventTime = eventTime;
			this.loadEventInfo = loadEventInfo;
			this.mediaLoadData = mediaLoadData;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		IMediaSourceEventListener.LoadEventInfo? loadEventInfo;
		public IMediaSourceEventListener.LoadEventInfo? LoadEventInfo {
			get { return loadEventInfo; }
		}

		IMediaSourceEventListener.MediaLoadData? mediaLoadData;
		public IMediaSourceEventListener.MediaLoadData? MediaLoadData {
			get { return mediaLoadData; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onLoadError
	public partial class LoadErrorEventArgs : global::System.EventArgs {

		public LoadErrorEventArgs (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData, Java.IO.IOException? error, bool wasCanceled)
		{
			this.eventTime = eventTime;
			this.loadEventInfo = loadEventInfo;
			this.mediaLoadData = mediaLoadData;
			this.error = error;
			this.wasCanceled = wasCanceled;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		IMediaSourceEventListener.LoadEventInfo? loadEventInfo;
		public IMediaSourceEventListener.LoadEventInfo? LoadEventInfo {
			get { return loadEventInfo; }
		}

		IMediaSourceEventListener.MediaLoadData? mediaLoadData;
		public IMediaSourceEventListener.MediaLoadData? MediaLoadData {
			get { return mediaLoadData; }
		}

		Java.IO.IOException? error;
		public Java.IO.IOException? Error {
			get { return error; }
		}

		bool wasCanceled;
		public bool WasCanceled {
			get { return wasCanceled; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onLoadStarted
	public partial class LoadStartedEventArgs : global::System.EventArgs {

		public LoadStartedEventArgs (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.LoadEventInfo? loadEventInfo, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			this.eventTime = eventTime;
			this.loadEventInfo = loadEventInfo;
			this.mediaLoadData = mediaLoadData;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		IMediaSourceEventListener.LoadEventInfo? loadEventInfo;
		public IMediaSourceEventListener.LoadEventInfo? LoadEventInfo {
			get { return loadEventInfo; }
		}

		IMediaSourceEventListener.MediaLoadData? mediaLoadData;
		public IMediaSourceEventListener.MediaLoadData? MediaLoadData {
			get { return mediaLoadData; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onLoadingChanged
	public partial class LoadingChangedEventArgs : global::System.EventArgs {

		public LoadingChangedEventArgs (IAnalyticsListener.EventTime eventTime, bool isLoading)
		{
			this.eventTime = eventTime;
			this.isLoading = isLoading;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		bool isLoading;
		public bool IsLoading {
			get { return isLoading; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onMediaPeriodCreated
	public partial class MediaPeriodCreatedEventArgs : global::System.EventArgs {

		public MediaPeriodCreatedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onMediaPeriodReleased
	public partial class MediaPeriodReleasedEventArgs : global::System.EventArgs {

		public MediaPeriodReleasedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onMetadata
	public partial class MetadataEventArgs : global::System.EventArgs {

		public MetadataEventArgs (IAnalyticsListener.EventTime eventTime, global::Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata)
		{
			this.eventTime = eventTime;
			this.metadata = metadata;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		global::Com.Google.Android.Exoplayer2.Metadata.Metadata? metadata;
		public global::Com.Google.Android.Exoplayer2.Metadata.Metadata? Metadata {
			get { return metadata; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onPlaybackParametersChanged
	public partial class PlaybackParametersChangedEventArgs : global::System.EventArgs {

		public PlaybackParametersChangedEventArgs (IAnalyticsListener.EventTime eventTime, PlaybackParameters? playbackParameters)
		{
			this.eventTime = eventTime;
			this.playbackParameters = playbackParameters;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		PlaybackParameters? playbackParameters;
		public PlaybackParameters? PlaybackParameters {
			get { return playbackParameters; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onPlaybackSuppressionReasonChanged
	public partial class PlaybackSuppressionReasonChangedEventArgs : global::System.EventArgs {

		public PlaybackSuppressionReasonChangedEventArgs (IAnalyticsListener.EventTime eventTime, int playbackSuppressionReason)
		{
			this.eventTime = eventTime;
			this.playbackSuppressionReason = playbackSuppressionReason;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int playbackSuppressionReason;
		public int PlaybackSuppressionReason {
			get { return playbackSuppressionReason; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onPlayerError
	public partial class PlayerErrorEventArgs : global::System.EventArgs {

		public PlayerErrorEventArgs (IAnalyticsListener.EventTime eventTime, ExoPlaybackException? error)
		{
			this.eventTime = eventTime;
			this.error = error;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		ExoPlaybackException? error;
		public ExoPlaybackException? Error {
			get { return error; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onPlayerStateChanged
	public partial class PlayerStateChangedEventArgs : global::System.EventArgs {

		public PlayerStateChangedEventArgs (IAnalyticsListener.EventTime eventTime, bool playWhenReady, int playbackState)
		{
			this.eventTime = eventTime;
			this.playWhenReady = playWhenReady;
			this.playbackState = playbackState;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		bool playWhenReady;
		public bool PlayWhenReady {
			get { return playWhenReady; }
		}

		int playbackState;
		public int PlaybackState {
			get { return playbackState; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onPositionDiscontinuity
	public partial class PositionDiscontinuityEventArgs : global::System.EventArgs {

		public PositionDiscontinuityEventArgs (IAnalyticsListener.EventTime eventTime, int reason)
		{
			this.eventTime = eventTime;
			this.reason = reason;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int reason;
		public int Reason {
			get { return reason; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onReadingStarted
	public partial class ReadingStartedEventArgs : global::System.EventArgs {

		public ReadingStartedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onRenderedFirstFrame
	public partial class RenderedFirstFrameEventArgs : global::System.EventArgs {

		public RenderedFirstFrameEventArgs (IAnalyticsListener.EventTime eventTime, global::Android.Views.Surface? surface)
		{
			this.eventTime = eventTime;
			this.surface = surface;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		global::Android.Views.Surface? surface;
		public global::Android.Views.Surface? Surface {
			get { return surface; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onRepeatModeChanged
	public partial class RepeatModeChangedEventArgs : global::System.EventArgs {

		public RepeatModeChangedEventArgs (IAnalyticsListener.EventTime eventTime, int repeatMode)
		{
			this.eventTime = eventTime;
			this.repeatMode = repeatMode;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int repeatMode;
		public int RepeatMode {
			get { return repeatMode; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onSeekProcessed
	public partial class SeekProcessedEventArgs : global::System.EventArgs {

		public SeekProcessedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onSeekStarted
	public partial class SeekStartedEventArgs : global::System.EventArgs {

		public SeekStartedEventArgs (IAnalyticsListener.EventTime eventTime)
		{
			this.eventTime = eventTime;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onShuffleModeChanged
	public partial class ShuffleModeChangedEventArgs : global::System.EventArgs {

		public ShuffleModeChangedEventArgs (IAnalyticsListener.EventTime eventTime, bool shuffleModeEnabled)
		{
			this.eventTime = eventTime;
			this.shuffleModeEnabled = shuffleModeEnabled;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		bool shuffleModeEnabled;
		public bool ShuffleModeEnabled {
			get { return shuffleModeEnabled; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onSurfaceSizeChanged
	public partial class SurfaceSizeChangedEventArgs : global::System.EventArgs {

		public SurfaceSizeChangedEventArgs (IAnalyticsListener.EventTime eventTime, int width, int height)
		{
			this.eventTime = eventTime;
			this.width = width;
			this.height = height;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int width;
		public int Width {
			get { return width; }
		}

		int height;
		public int Height {
			get { return height; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onTimelineChanged
	public partial class TimelineChangedEventArgs : global::System.EventArgs {

		public TimelineChangedEventArgs (IAnalyticsListener.EventTime eventTime, int reason)
		{
			this.eventTime = eventTime;
			this.reason = reason;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int reason;
		public int Reason {
			get { return reason; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onTracksChanged
	public partial class TracksChangedEventArgs : global::System.EventArgs {

		public TracksChangedEventArgs (IAnalyticsListener.EventTime eventTime, TrackGroupArray? trackGroups, TrackSelectionArray? trackSelections)
		{
			this.eventTime = eventTime;
			this.trackGroups = trackGroups;
			this.trackSelections = trackSelections;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		TrackGroupArray? trackGroups;
		public TrackGroupArray? TrackGroups {
			get { return trackGroups; }
		}

		TrackSelectionArray? trackSelections;
		public TrackSelectionArray? TrackSelections {
			get { return trackSelections; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onUpstreamDiscarded
	public partial class UpstreamDiscardedEventArgs : global::System.EventArgs {

		public UpstreamDiscardedEventArgs (IAnalyticsListener.EventTime eventTime, IMediaSourceEventListener.MediaLoadData? mediaLoadData)
		{
			this.eventTime = eventTime;
			this.mediaLoadData = mediaLoadData;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		IMediaSourceEventListener.MediaLoadData? mediaLoadData;
		public IMediaSourceEventListener.MediaLoadData? MediaLoadData {
			get { return mediaLoadData; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onVideoSizeChanged
	public partial class VideoSizeChangedEventArgs : global::System.EventArgs {

		public VideoSizeChangedEventArgs (IAnalyticsListener.EventTime eventTime, int width, int height, int unappliedRotationDegrees, float pixelWidthHeightRatio)
		{
			this.eventTime = eventTime;
			this.width = width;
			this.height = height;
			this.unappliedRotationDegrees = unappliedRotationDegrees;
			this.pixelWidthHeightRatio = pixelWidthHeightRatio;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		int width;
		public int Width {
			get { return width; }
		}

		int height;
		public int Height {
			get { return height; }
		}

		int unappliedRotationDegrees;
		public int UnappliedRotationDegrees {
			get { return unappliedRotationDegrees; }
		}

		float pixelWidthHeightRatio;
		public float PixelWidthHeightRatio {
			get { return pixelWidthHeightRatio; }
		}
	}

	// event args for com.google.android.exoplayer2.analytics.AnalyticsListener.onVolumeChanged
	public partial class VolumeChangedEventArgs : global::System.EventArgs {

		public VolumeChangedEventArgs (IAnalyticsListener.EventTime eventTime, float volume)
		{
			this.eventTime = eventTime;
			this.volume = volume;
		}

		IAnalyticsListener.EventTime eventTime;
		public IAnalyticsListener.EventTime EventTime {
			get { return eventTime; }
		}

		float volume;
		public float Volume {
			get { return volume; }
		}
	}
}
#pragma warning restore CS1591
