/*
 * Binds the single no-argument completion callback that goLive and seek on the player wrapper
 * take; Java calls OnCompleted through the named invoker handler.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Dioptra.Wrapper
{
	[Register ("com/fenviren/dioptra/wrapper/OnSeekCompletedListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListenerInvoker")]
	public interface IOnSeekCompletedListener : IJavaObject, IJavaPeerable
	{
		[Register ("onCompleted", "()V", "GetOnCompletedHandler:Com.Fenviren.Dioptra.Wrapper.IOnSeekCompletedListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnCompleted ();
	}
}
