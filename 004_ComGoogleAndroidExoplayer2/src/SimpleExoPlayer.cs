/*
 * Exposes the player's analytics callbacks as fifteen .NET events. Every add and remove accessor
 * goes through Java.Interop.EventHelper with the one field weak_implementor_AddAnalyticsListener,
 * so all events share a single IAnalyticsListenerImplementor. The first subscription builds that
 * implementor with __CreateIAnalyticsListenerImplementor and registers it through
 * AddAnalyticsListener. Later subscriptions only attach a delegate to the matching On...Handler
 * property on it. On removal, the delegate is detached, and the implementor goes to
 * RemoveAnalyticsListener once IAnalyticsListenerImplementor.__IsEmpty returns true for it.
 */
namespace Com.Google.Android.Exoplayer2;

public partial class SimpleExoPlayer {
	/// <summary>
	/// Weakly holds the implementor shared by every event below. It is null until the first add,
	/// and EventHelper clears it when a remove finds the implementor empty. Because a WeakReference
	/// does not keep its target alive, an add that finds no live target creates and registers a
	/// fresh implementor.
	/// </summary>
	WeakReference? weak_implementor_AddAnalyticsListener;

	/// <summary>
	/// LoadCompleted has no backing delegate in this class; its subscribers are stored in
	/// OnLoadCompletedHandler on the shared implementor.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.LoadCompletedEventArgs> LoadCompleted {
		// EventHelper reads the field by ref. If no live implementor is there, it creates one with
		// the factory, stores it and hands it to AddAnalyticsListener; only then does it run the
		// last lambda, which combines value into OnLoadCompletedHandler. Adding the same delegate
		// twice puts it in the multicast list twice, so each copy needs its own remove.
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnLoadCompletedHandler += value);
		}
		// If the field holds no live implementor, EventHelper returns without doing anything.
		// Otherwise the lambda subtracts value from OnLoadCompletedHandler, which does nothing if
		// value was never added. The implementor is then passed to RemoveAnalyticsListener, and
		// the field cleared, only if __IsEmpty returns true for it.
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnLoadCompletedHandler -= value);
		}
	}

	/// <summary>
	/// Trace across two events: adding a LoadCompleted handler creates and registers the
	/// implementor. Adding a LoadError handler then finds it in the field and reuses it, with no
	/// second AddAnalyticsListener call. Removing either handler afterwards unregisters nothing
	/// unless __IsEmpty, asked about that whole shared object, returns true.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.LoadErrorEventArgs> LoadError {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnLoadErrorHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnLoadErrorHandler -= value);
		}
	}

	/// <summary>
	/// Because the implementor is shared, the order of subscriptions across events does not matter.
	/// Whichever event is subscribed first pays for creating and registering the listener, and
	/// LoadStarted handlers go into OnLoadStartedHandler on that same object.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.LoadStartedEventArgs> LoadStarted {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnLoadStartedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnLoadStartedHandler -= value);
		}
	}

	/// <summary>
	/// Same add and remove pattern, using OnLoadingChangedHandler. Removing a handler from here
	/// passes the same implementor to the __IsEmpty check as every other event does.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.LoadingChangedEventArgs> LoadingChanged {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnLoadingChangedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnLoadingChangedHandler -= value);
		}
	}

	/// <summary>
	/// The lambda that attaches value to OnMediaPeriodCreatedHandler runs after EventHelper has
	/// made sure an implementor exists and is registered. So the delegate is never stored on an
	/// object that AddAnalyticsListener has not seen.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.MediaPeriodCreatedEventArgs> MediaPeriodCreated {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnMediaPeriodCreatedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnMediaPeriodCreatedHandler -= value);
		}
	}

	/// <summary>
	/// A remove here can unregister the listener for all events at once, because
	/// RemoveAnalyticsListener takes the whole shared implementor, not a per-event object.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.MediaPeriodReleasedEventArgs> MediaPeriodReleased {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnMediaPeriodReleasedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnMediaPeriodReleasedHandler -= value);
		}
	}

	/// <summary>
	/// Metadata subscribers are kept in OnMetadataHandler. Adding and removing follow the same
	/// create-on-first-add and unregister-on-empty steps through the shared field.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.MetadataEventArgs> Metadata {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnMetadataHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnMetadataHandler -= value);
		}
	}

	/// <summary>
	/// Subscribing here after the listener has already been registered by another event costs only
	/// a delegate combine on OnPlaybackParametersChangedHandler.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.PlaybackParametersChangedEventArgs> PlaybackParametersChanged {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnPlaybackParametersChangedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnPlaybackParametersChangedHandler -= value);
		}
	}

	/// <summary>
	/// Uses OnPlaybackSuppressionReasonChangedHandler. As with every event here, removing a handler
	/// that was never added leaves the delegate list unchanged, though the emptiness check still
	/// runs when an implementor exists.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.PlaybackSuppressionReasonChangedEventArgs> PlaybackSuppressionReasonChanged {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnPlaybackSuppressionReasonChangedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnPlaybackSuppressionReasonChangedHandler -= value);
		}
	}

	/// <summary>
	/// PlayerError handlers live in OnPlayerErrorHandler on the shared implementor. If that
	/// implementor has been collected and recreated, handlers attached to the old object are not
	/// carried over to the new one.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.PlayerErrorEventArgs> PlayerError {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnPlayerErrorHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnPlayerErrorHandler -= value);
		}
	}

	/// <summary>
	/// Same shared-implementor pattern, storing subscribers in OnPlayerStateChangedHandler.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.PlayerStateChangedEventArgs> PlayerStateChanged {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnPlayerStateChangedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnPlayerStateChangedHandler -= value);
		}
	}

	/// <summary>
	/// PositionDiscontinuity handlers are combined into OnPositionDiscontinuityHandler. The remove
	/// path subtracts only the given delegate instance, so a different lambda with the same body
	/// will not match.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.PositionDiscontinuityEventArgs> PositionDiscontinuity {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnPositionDiscontinuityHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnPositionDiscontinuityHandler -= value);
		}
	}

	/// <summary>
	/// Subscribers are held in OnReadingStartedHandler. The add and remove accessors pass the same
	/// ref field as every other event, which is what keeps a single listener registered.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.ReadingStartedEventArgs> ReadingStarted {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnReadingStartedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnReadingStartedHandler -= value);
		}
	}

	/// <summary>
	/// RenderedFirstFrame uses OnRenderedFirstFrameHandler. Its remove, like the others, wraps
	/// RemoveAnalyticsListener in a lambda that receives the implementor EventHelper read from the
	/// field.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.RenderedFirstFrameEventArgs> RenderedFirstFrame {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnRenderedFirstFrameHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnRenderedFirstFrameHandler -= value);
		}
	}

	/// <summary>
	/// The last event uses OnRepeatModeChangedHandler. Any event added to this class must use the
	/// same field, factory, register and unregister callbacks, or it will create a second listener
	/// that the others' removals never unregister.
	/// </summary>
	public event EventHandler<global::Com.Google.Android.Exoplayer2.Analytics.RepeatModeChangedEventArgs> RepeatModeChanged {
		add {
			global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					__CreateIAnalyticsListenerImplementor,
					AddAnalyticsListener,
					__h => __h.OnRepeatModeChangedHandler += value);
		}
		remove {
			global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListener, global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor>(
					ref weak_implementor_AddAnalyticsListener,
					global::Com.Google.Android.Exoplayer2.Analytics.IAnalyticsListenerImplementor.__IsEmpty,
					__v => RemoveAnalyticsListener (__v),
					__h => __h.OnRepeatModeChangedHandler -= value);
		}
	}
}
