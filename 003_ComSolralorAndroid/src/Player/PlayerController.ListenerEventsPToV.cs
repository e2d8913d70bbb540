/*
 * Turns PlayerController's Java listener callbacks into .NET events, in four groups: player state
 * and seeking, streaming loads, track selection, and video rendering. Each group is backed by one
 * implementor object that implements the group's Java listener interface and holds one delegate
 * per callback. Adding a handler when the group has no live implementor creates one, registers it
 * through the matching Add…Listener call and keeps only a weak reference to it; later handlers in
 * that group reuse it. Removing a handler detaches it, and once the implementor's __IsEmpty check
 * reports true, the Java listener is unregistered and the weak field cleared.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solralor.Android.Player
{
	public partial class PlayerController : global::Java.Lang.Object
	{
		/// <summary>
		/// Takes no payload, so subscribers get plain EventHandler arguments. This event and the
		/// six after it, up to VideoSizeChanged, share weak_implementor_AddPlayerListener, so one
		/// Java listener registration serves all seven.
		/// </summary>
		public event EventHandler PlayerModelChanged {
			add {
				// When the weak field is null or its target has been collected, EventHelper calls
				// the creator, registers the new implementor through AddPlayerListener and stores
				// a weak reference to it; otherwise it reuses the live one. Only then is value
				// attached, so first and later subscribers end in the same state.
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnPlayerModelChangedHandler += value);
			}
			remove {
				// Detaches value first, then passes the implementor to __IsEmpty.
				// RemovePlayerListener is called and the weak field cleared only when that check
				// reports true, so while it reports false the Java listener stays registered for
				// every event in the group.
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnPlayerModelChangedHandler -= value);
			}
		}

		public event EventHandler SeekCompleted {
			add {
				// Subscribing here while the player implementor is still alive does not call
				// AddPlayerListener again; the delegate is only added to the existing implementor.
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnSeekCompletedHandler += value);
			}
			remove {
				// If no live implementor is held, removal returns without touching the Java side,
				// so removing a handler that was never added has no effect.
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnSeekCompletedHandler -= value);
			}
		}

		public event EventHandler<SeekRangeChangedEventArgs> SeekRangeChanged {
			add {
				// Add and remove must name the same handler property, OnSeekRangeChangedHandler;
				// otherwise the delegate would stay attached and keep the implementor from ever
				// reporting empty.
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnSeekRangeChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnSeekRangeChangedHandler -= value);
			}
		}

		public event EventHandler<SeekToEventArgs> SeekTo {
			add {
				// Because the Java listener is registered once per group, a second SeekTo handler
				// adds no second registration; both handlers are combined into OnSeekToHandler.
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnSeekToHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnSeekToHandler -= value);
			}
		}

		public event EventHandler<SpeedChangedEventArgs> SpeedChanged {
			add {
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnSpeedChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnSpeedChangedHandler -= value);
			}
		}

		/// <summary>
		/// Adding the same handler twice combines it twice into OnStateChangedHandler, so it must
		/// be removed twice before it is gone from the delegate.
		/// </summary>
		public event EventHandler<StateChangedEventArgs> StateChanged {
			add {
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnStateChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnStateChangedHandler -= value);
			}
		}

		public event EventHandler<VideoKeyStatusChangedEventArgs> VideoKeyStatusChanged {
			add {
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnVideoKeyStatusChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnVideoKeyStatusChangedHandler -= value);
			}
		}

		/// <summary>
		/// This is the last event on the player listener; every event in this group goes through
		/// weak_implementor_AddPlayerListener and IPlayerListenerImplementor.
		/// </summary>
		public event EventHandler<VideoSizeChangedEventArgs> VideoSizeChanged {
			add {
				EventHelper.AddEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						__CreateIPlayerListenerImplementor,
						AddPlayerListener,
						__h => __h.OnVideoSizeChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IPlayerListener, IPlayerListenerImplementor> (
						ref weak_implementor_AddPlayerListener,
						IPlayerListenerImplementor.__IsEmpty,
						__v => RemovePlayerListener (__v),
						__h => __h.OnVideoSizeChangedHandler -= value);
			}
		}

		/// <summary>
		/// EventHelper invokes this only when no live player implementor exists; it hands this
		/// controller to the new implementor.
		/// </summary>
		IPlayerListenerImplementor __CreateIPlayerListenerImplementor ()
		{
			return new IPlayerListenerImplementor (this);
		}

		/// <summary>
		/// Starts the streaming group, which has its own weak field and uses
		/// AddStreamingEventListener and RemoveStreamingEventListener. Subscribing here therefore
		/// never registers or unregisters the player listener, and the reverse also holds.
		/// </summary>
		public event EventHandler<LoadCanceledEventArgs> LoadCanceled {
			add {
				EventHelper.AddEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						__CreateIStreamingEventListenerImplementor,
						AddStreamingEventListener,
						__h => __h.OnLoadCanceledHandler += value);
			}
			remove {
				// The streaming implementor's __IsEmpty decides here, so emptying it unregisters
				// only the streaming listener and leaves the other groups' registrations alone.
				EventHelper.RemoveEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						IStreamingEventListenerImplementor.__IsEmpty,
						__v => RemoveStreamingEventListener (__v),
						__h => __h.OnLoadCanceledHandler -= value);
			}
		}

		public event EventHandler<LoadCompletedEventArgs> LoadCompleted {
			add {
				// Reuses the streaming implementor created by any earlier live subscription in
				// this group.
				EventHelper.AddEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						__CreateIStreamingEventListenerImplementor,
						AddStreamingEventListener,
						__h => __h.OnLoadCompletedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						IStreamingEventListenerImplementor.__IsEmpty,
						__v => RemoveStreamingEventListener (__v),
						__h => __h.OnLoadCompletedHandler -= value);
			}
		}

		public event EventHandler<LoadErrorEventArgs> LoadError {
			add {
				EventHelper.AddEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						__CreateIStreamingEventListenerImplementor,
						AddStreamingEventListener,
						__h => __h.OnLoadErrorHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						IStreamingEventListenerImplementor.__IsEmpty,
						__v => RemoveStreamingEventListener (__v),
						__h => __h.OnLoadErrorHandler -= value);
			}
		}

		/// <summary>
		/// Shares whichever streaming implementor is live, whether LoadCanceled, LoadCompleted or
		/// LoadError created it.
		/// </summary>
		public event EventHandler<LoadStartedEventArgs> LoadStarted {
			add {
				EventHelper.AddEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						__CreateIStreamingEventListenerImplementor,
						AddStreamingEventListener,
						__h => __h.OnLoadStartedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						IStreamingEventListenerImplementor.__IsEmpty,
						__v => RemoveStreamingEventListener (__v),
						__h => __h.OnLoadStartedHandler -= value);
			}
		}

		/// <summary>
		/// UpstreamDiscarded rides on the same streaming listener registration as the load events.
		/// </summary>
		public event EventHandler<UpstreamDiscardedEventArgs> UpstreamDiscarded {
			add {
				EventHelper.AddEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						__CreateIStreamingEventListenerImplementor,
						AddStreamingEventListener,
						__h => __h.OnUpstreamDiscardedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IStreamingEventListener, IStreamingEventListenerImplementor> (
						ref weak_implementor_AddStreamingEventListener,
						IStreamingEventListenerImplementor.__IsEmpty,
						__v => RemoveStreamingEventListener (__v),
						__h => __h.OnUpstreamDiscardedHandler -= value);
			}
		}

		/// <summary>
		/// Called only when the streaming group holds no live implementor.
		/// </summary>
		IStreamingEventListenerImplementor __CreateIStreamingEventListenerImplementor ()
		{
			return new IStreamingEventListenerImplementor (this);
		}

		/// <summary>
		/// Starts the track-selection group: the audio, subtitle, video quality and video track
		/// events share weak_implementor_AddTrackSelectionListener and one registration through
		/// AddTrackSelectionListener.
		/// </summary>
		public event EventHandler<AudioTrackChangedEventArgs> AudioTrackChanged {
			add {
				EventHelper.AddEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						__CreateITrackSelectionListenerImplementor,
						AddTrackSelectionListener,
						__h => __h.OnAudioTrackChangedHandler += value);
			}
			remove {
				// Removal here can only unregister the track-selection listener; this group's weak
				// field is cleared at the same time RemoveTrackSelectionListener is called.
				EventHelper.RemoveEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						ITrackSelectionListenerImplementor.__IsEmpty,
						__v => RemoveTrackSelectionListener (__v),
						__h => __h.OnAudioTrackChangedHandler -= value);
			}
		}

		public event EventHandler<SubtitleTrackChangedEventArgs> SubtitleTrackChanged {
			add {
				EventHelper.AddEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						__CreateITrackSelectionListenerImplementor,
						AddTrackSelectionListener,
						__h => __h.OnSubtitleTrackChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						ITrackSelectionListenerImplementor.__IsEmpty,
						__v => RemoveTrackSelectionListener (__v),
						__h => __h.OnSubtitleTrackChangedHandler -= value);
			}
		}

		public event EventHandler<VideoQualitySelectionChangedEventArgs> VideoQualitySelectionChanged {
			add {
				// Video quality selection lands on the same track-selection implementor as the
				// audio and subtitle events.
				EventHelper.AddEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						__CreateITrackSelectionListenerImplementor,
						AddTrackSelectionListener,
						__h => __h.OnVideoQualitySelectionChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						ITrackSelectionListenerImplementor.__IsEmpty,
						__v => RemoveTrackSelectionListener (__v),
						__h => __h.OnVideoQualitySelectionChangedHandler -= value);
			}
		}

		public event EventHandler<VideoTrackChangedEventArgs> VideoTrackChanged {
			add {
				EventHelper.AddEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						__CreateITrackSelectionListenerImplementor,
						AddTrackSelectionListener,
						__h => __h.OnVideoTrackChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<ITrackSelectionListener, ITrackSelectionListenerImplementor> (
						ref weak_implementor_AddTrackSelectionListener,
						ITrackSelectionListenerImplementor.__IsEmpty,
						__v => RemoveTrackSelectionListener (__v),
						__h => __h.OnVideoTrackChangedHandler -= value);
			}
		}

		/// <summary>
		/// Called only when no live track-selection implementor is held.
		/// </summary>
		ITrackSelectionListenerImplementor __CreateITrackSelectionListenerImplementor ()
		{
			return new ITrackSelectionListenerImplementor (this);
		}

		/// <summary>
		/// Starts the video-renderer group: the frame, decoder, enable/disable and input format
		/// events share weak_implementor_AddVideoRendererListener and register through
		/// AddVideoRendererListener.
		/// </summary>
		public event EventHandler<DroppedFramesEventArgs> DroppedFrames {
			add {
				EventHelper.AddEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						__CreateIVideoRendererListenerImplementor,
						AddVideoRendererListener,
						__h => __h.OnDroppedFramesHandler += value);
			}
			remove {
				// If the implementor has been collected, this removal returns early and the weak
				// field keeps its dead reference until the next add replaces it.
				EventHelper.RemoveEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						IVideoRendererListenerImplementor.__IsEmpty,
						__v => RemoveVideoRendererListener (__v),
						__h => __h.OnDroppedFramesHandler -= value);
			}
		}

		public event EventHandler<RenderedFirstFrameEventArgs> RenderedFirstFrame {
			add {
				// If the renderer implementor has been collected, subscribing here creates and
				// registers a fresh one, and only this new handler is attached to it.
				EventHelper.AddEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						__CreateIVideoRendererListenerImplementor,
						AddVideoRendererListener,
						__h => __h.OnRenderedFirstFrameHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						IVideoRendererListenerImplementor.__IsEmpty,
						__v => RemoveVideoRendererListener (__v),
						__h => __h.OnRenderedFirstFrameHandler -= value);
			}
		}

		/// <summary>
		/// Adding this handler calls AddVideoRendererListener only if no other renderer event
		/// currently holds a live implementor.
		/// </summary>
		public event EventHandler<VideoDecoderInitializedEventArgs> VideoDecoderInitialized {
			add {
				EventHelper.AddEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						__CreateIVideoRendererListenerImplementor,
						AddVideoRendererListener,
						__h => __h.OnVideoDecoderInitializedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						IVideoRendererListenerImplementor.__IsEmpty,
						__v => RemoveVideoRendererListener (__v),
						__h => __h.OnVideoDecoderInitializedHandler -= value);
			}
		}

		public event EventHandler<VideoDisabledEventArgs> VideoDisabled {
			add {
				EventHelper.AddEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						__CreateIVideoRendererListenerImplementor,
						AddVideoRendererListener,
						__h => __h.OnVideoDisabledHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						IVideoRendererListenerImplementor.__IsEmpty,
						__v => RemoveVideoRendererListener (__v),
						__h => __h.OnVideoDisabledHandler -= value);
			}
		}

		public event EventHandler<VideoEnabledEventArgs> VideoEnabled {
			add {
				EventHelper.AddEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						__CreateIVideoRendererListenerImplementor,
						AddVideoRendererListener,
						__h => __h.OnVideoEnabledHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						IVideoRendererListenerImplementor.__IsEmpty,
						__v => RemoveVideoRendererListener (__v),
						__h => __h.OnVideoEnabledHandler -= value);
			}
		}

		public event EventHandler<VideoInputFormatChangedEventArgs> VideoInputFormatChanged {
			add {
				EventHelper.AddEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						__CreateIVideoRendererListenerImplementor,
						AddVideoRendererListener,
						__h => __h.OnVideoInputFormatChangedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IVideoRendererListener, IVideoRendererListenerImplementor> (
						ref weak_implementor_AddVideoRendererListener,
						IVideoRendererListenerImplementor.__IsEmpty,
						__v => RemoveVideoRendererListener (__v),
						__h => __h.OnVideoInputFormatChangedHandler -= value);
			}
		}

		/// <summary>
		/// Called only when no live video-renderer implementor is held.
		/// </summary>
		IVideoRendererListenerImplementor __CreateIVideoRendererListenerImplementor ()
		{
			return new IVideoRendererListenerImplementor (this);
		}

		/// <summary>
		/// Static JNI member table for PlayerController itself; its name must match the Java class,
		/// and it is separate from the same-named table inside ExtraParameters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/PlayerController", typeof (PlayerController));
	}
}
