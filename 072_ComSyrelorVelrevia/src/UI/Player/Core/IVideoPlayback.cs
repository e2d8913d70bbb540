/*
 * Describes a Kotlin playback controller in coroutine terms. State flows out through Flow
 * properties that callers collect, and commands go in through FlowCollector and MutableSharedFlow
 * properties that callers emit into. Because the interface extends DefaultLifecycleObserver, an
 * implementation can be added to an AndroidX Lifecycle and receive its callbacks. Source holds the
 * ISource being played, and it is the only member with a setter.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Core;

/// <summary>
/// The Java generic parameter SOURCE_TYPE is recorded by name only. The flows here are untyped
/// IFlow, so element types are not checked at compile time.
/// </summary>
[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/core/VideoPlayback", "", "Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"SOURCE_TYPE"})]
public interface IVideoPlayback : global::AndroidX.Lifecycle.IDefaultLifecycleObserver {

	// AudioTrack, PlaybackSpeed and VideoTrack are MutableSharedFlow, so the same object can be
	// collected and can also be emitted into (emit suspends, tryEmit does not).
	global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow AudioTrack {
		[global::Android.Runtime.Register ("getAudioTrack", "()Lkotlinx/coroutines/flow/MutableSharedFlow;", "GetGetAudioTrackHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	// This is a read-only Flow, so collecting it is the only way this interface offers to read the
	// available tracks.
	global::Xamarin.KotlinX.Coroutines.Flow.IFlow AvailableAudioTracks {
		[global::Android.Runtime.Register ("getAvailableAudioTracks", "()Lkotlinx/coroutines/flow/Flow;", "GetGetAvailableAudioTracksHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	global::Xamarin.KotlinX.Coroutines.Flow.IFlow AvailableVideoTracks {
		[global::Android.Runtime.Register ("getAvailableVideoTracks", "()Lkotlinx/coroutines/flow/Flow;", "GetGetAvailableVideoTracksHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	// GoLive, Seek and State are typed as FlowCollector. Through this interface callers can only
	// emit values into them, not collect from them.
	global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector GoLive {
		[global::Android.Runtime.Register ("getGoLive", "()Lkotlinx/coroutines/flow/FlowCollector;", "GetGetGoLiveHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}

	// Unlike its neighbours, this binds a Java method rather than a getter, so it is called as
	// IsPlaybackSpeedSupported().
	[global::Android.Runtime.Register ("isPlaybackSpeedSupported", "()Lkotlinx/coroutines/flow/Flow;", "GetIsPlaybackSpeedSupportedHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")]
	global::Xamarin.KotlinX.Coroutines.Flow.IFlow IsPlaybackSpeedSupported ();

	global::Xamarin.KotlinX.Coroutines.Flow.IFlow PlaybackMode {
		[global::Android.Runtime.Register ("getPlaybackMode", "()Lkotlinx/coroutines/flow/Flow;", "GetGetPlaybackModeHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow PlaybackSpeed {
		[global::Android.Runtime.Register ("getPlaybackSpeed", "()Lkotlinx/coroutines/flow/MutableSharedFlow;", "GetGetPlaybackSpeedHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	global::Xamarin.KotlinX.Coroutines.Flow.IFlow PlayerState {
		[global::Android.Runtime.Register ("getPlayerState", "()Lkotlinx/coroutines/flow/Flow;", "GetGetPlayerStateHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	global::Xamarin.KotlinX.Coroutines.Flow.IFlow Progress {
		[global::Android.Runtime.Register ("getProgress", "()Lkotlinx/coroutines/flow/Flow;", "GetGetProgressHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}

	
	global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector Seek {
		[global::Android.Runtime.Register ("getSeek", "()Lkotlinx/coroutines/flow/FlowCollector;", "GetGetSeekHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}

	global::Xamarin.KotlinX.Coroutines.Flow.IFlow SeekCompleted {
		[global::Android.Runtime.Register ("getSeekCompleted", "()Lkotlinx/coroutines/flow/Flow;", "GetGetSeekCompletedHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	// Source is read and written through the JNI pair getSource and setSource. The setter takes
	// any ISource, including one implemented in C#.
	ISource Source {
		[global::Android.Runtime.Register ("getSource", "()Lcom/syrelor/velrevia/ui/player/core/Source;", "GetGetSourceHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
		[global::Android.Runtime.Register ("setSource", "(Lcom/syrelor/velrevia/ui/player/core/Source;)V", "GetSetSource_Lcom_syrelor_velrevia_ui_player_core_Source_Handler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")]
		set;
	}

	global::Xamarin.KotlinX.Coroutines.Flow.IFlowCollector State {
		[global::Android.Runtime.Register ("getState", "()Lkotlinx/coroutines/flow/FlowCollector;", "GetGetStateHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	global::Xamarin.KotlinX.Coroutines.Flow.IMutableSharedFlow VideoTrack {
		[global::Android.Runtime.Register ("getVideoTrack", "()Lkotlinx/coroutines/flow/MutableSharedFlow;", "GetGetVideoTrackHandler:Com.Syrelor.Velrevia.UI.Player.Core.IVideoPlaybackInvoker, Player.Bellelin.Core.Bindings")] get;
	}

}
