/*
 * One-shot callback that carries no data; it is passed to Seek and GoLive on the player wrapper
 * for each call.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/wrapper/OnSeekCompletedListener", "", "Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListenerInvoker")]
public interface IOnSeekCompletedListener : global::Android.Runtime.IJavaObject {

	[global::Android.Runtime.Register ("onCompleted", "()V", "GetOnCompletedHandler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnCompleted ();

}
