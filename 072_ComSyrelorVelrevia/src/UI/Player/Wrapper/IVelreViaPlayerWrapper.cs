/*
 * Offers a plain API of methods and listeners for a Java player. Callers set a source, then issue
 * seek, go-live, retry, track, speed and playback-state commands, and they register listeners for
 * audio tracks, video tracks, player state and progress. Seek and GoLive take an
 * IOnSeekCompletedListener on each call instead of using a registered one. The interface extends
 * DefaultLifecycleObserver, so it can be attached to a Lifecycle, and PlayerView returns an
 * Android View.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/wrapper/VelreViaPlayerWrapper", "", "Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker")]
public interface IVelreViaPlayerWrapper : global::AndroidX.Lifecycle.IDefaultLifecycleObserver {

	/// <summary>
	/// This is a plain boolean read through isPlaybackSpeedSupported()Z, whereas
	/// IVideoPlayback.IsPlaybackSpeedSupported returns a Flow.
	/// </summary>
	bool IsPlaybackSpeedSupported {
		[global::Android.Runtime.Register ("isPlaybackSpeedSupported", "()Z", "GetIsPlaybackSpeedSupportedHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")] get;
	}


	/// <summary>
	/// PlaybackSpeed maps to the Java pair getPlaybackSpeed and setPlaybackSpeed with a primitive
	/// float (F), so it cannot be null.
	/// </summary>
	float PlaybackSpeed {
		[global::Android.Runtime.Register ("getPlaybackSpeed", "()F", "GetGetPlaybackSpeedHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")] get;
		[global::Android.Runtime.Register ("setPlaybackSpeed", "(F)V", "GetSetPlaybackSpeed_FHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")] set;
	}


	global::Android.Views.View PlayerView {
		[global::Android.Runtime.Register ("getPlayerView", "()Landroid/view/View;", "GetGetPlayerViewHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")] get;
	}

	/// <summary>
	/// The listener is passed with each call, and its JNI type is OnSeekCompletedListener, so a C#
	/// implementation of IOnSeekCompletedListener can be handed in directly.
	/// </summary>
	[global::Android.Runtime.Register ("goLive", "(Lcom/syrelor/velrevia/ui/player/wrapper/OnSeekCompletedListener;)V", "GetGoLive_Lcom_syrelor_velrevia_ui_player_wrapper_OnSeekCompletedListener_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void GoLive (global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener listener);


	/// <summary>
	/// Retry takes no arguments and returns nothing (()V).
	/// </summary>
	[global::Android.Runtime.Register ("retry", "()V", "GetRetryHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void Retry ();

	/// <summary>
	/// progress is a primitive Java long (J), the same type that IOnProgressUpdateListener reports.
	/// </summary>
	[global::Android.Runtime.Register ("seek", "(JLcom/syrelor/velrevia/ui/player/wrapper/OnSeekCompletedListener;)V", "GetSeek_JLcom_syrelor_velrevia_ui_player_wrapper_OnSeekCompletedListener_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void Seek (long progress, global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener listener);


	[global::Android.Runtime.Register ("selectAudioTrack", "(Lcom/syrelor/velrevia/domain/models/player/AudioTrack;)V", "GetSelectAudioTrack_Lcom_syrelor_velrevia_domain_models_player_AudioTrack_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SelectAudioTrack (global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack audioTrack);

	[global::Android.Runtime.Register ("selectVideoTrack", "(Lcom/syrelor/velrevia/domain/models/player/VideoTrack;)V", "GetSelectVideoTrack_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SelectVideoTrack (global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack videoTrack);

	/// <summary>
	/// Each SetOn...Listener method passes one listener object to Java, and this interface has no
	/// method for removing one.
	/// </summary>
	[global::Android.Runtime.Register ("setOnAudioTracksListener", "(Lcom/syrelor/velrevia/ui/player/wrapper/OnAudioTracksListener;)V", "GetSetOnAudioTracksListener_Lcom_syrelor_velrevia_ui_player_wrapper_OnAudioTracksListener_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SetOnAudioTracksListener (global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnAudioTracksListener listener);


	[global::Android.Runtime.Register ("setOnPlayerStateListener", "(Lcom/syrelor/velrevia/ui/player/wrapper/OnPlayerStateListener;)V", "GetSetOnPlayerStateListener_Lcom_syrelor_velrevia_ui_player_wrapper_OnPlayerStateListener_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SetOnPlayerStateListener (global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnPlayerStateListener listener);

	[global::Android.Runtime.Register ("setOnProgressUpdateListener", "(Lcom/syrelor/velrevia/ui/player/wrapper/OnProgressUpdateListener;)V", "GetSetOnProgressUpdateListener_Lcom_syrelor_velrevia_ui_player_wrapper_OnProgressUpdateListener_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SetOnProgressUpdateListener (global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListener listener);

	[global::Android.Runtime.Register ("setOnVideoTracksListener", "(Lcom/syrelor/velrevia/ui/player/wrapper/OnVideoTracksListener;)V", "GetSetOnVideoTracksListener_Lcom_syrelor_velrevia_ui_player_wrapper_OnVideoTracksListener_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SetOnVideoTracksListener (global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener listener);

	/// <summary>
	/// SetPlaybackState sends a PlaybackState model to the player, and this interface has no
	/// matching getter.
	/// </summary>
	[global::Android.Runtime.Register ("setPlaybackState", "(Lcom/syrelor/velrevia/domain/models/player/PlaybackState;)V", "GetSetPlaybackState_Lcom_syrelor_velrevia_domain_models_player_PlaybackState_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SetPlaybackState (global::Com.Syrelor.Velrevia.Domain.Models.Player.PlaybackState state);

	/// <summary>
	/// url is a non-nullable string. p1 and p2 are boxed java.lang.Long and java.lang.Boolean, so
	/// passing C# null sends a Java null reference.
	/// </summary>
	[global::Android.Runtime.Register ("setSource", "(Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Boolean;)V", "GetSetSource_Ljava_lang_String_Ljava_lang_Long_Ljava_lang_Boolean_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IVelreViaPlayerWrapperInvoker, Player.Bellelin.Core.Bindings")]
	void SetSource (string url, global::Java.Lang.Long? p1, global::Java.Lang.Boolean? p2);

}
