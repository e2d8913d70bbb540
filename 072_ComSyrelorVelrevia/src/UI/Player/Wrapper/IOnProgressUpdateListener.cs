/*
 * Callback contract for playback position reports. Java calls one of three methods, for buffer,
 * duration and progress, each with a single primitive long, and IOnProgressUpdateListenerInvoker
 * wraps implementations written in Java.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/wrapper/OnProgressUpdateListener", "", "Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListenerInvoker")]
public interface IOnProgressUpdateListener : global::Android.Runtime.IJavaObject {

	/// <summary>
	/// Each signature (J)V takes a primitive Java long, so these values can never be null.
	/// </summary>
	[global::Android.Runtime.Register ("onBufferUpdated", "(J)V", "GetOnBufferUpdated_JHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnBufferUpdated (long buffer);


	[global::Android.Runtime.Register ("onDurationUpdated", "(J)V", "GetOnDurationUpdated_JHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnDurationUpdated (long duration);

	[global::Android.Runtime.Register ("onProgressUpdated", "(J)V", "GetOnProgressUpdated_JHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnProgressUpdateListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnProgressUpdated (long progress);

}
