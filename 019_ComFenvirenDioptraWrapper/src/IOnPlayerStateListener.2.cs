/*
 * Declares the one-method Java player-state callback for C#; each onNewState call from Java
 * reaches the managed implementation through the named invoker handler and carries one PlayerState
 * object.
 */
using Android.Runtime;
using Java.Interop;
using Com.Fenviren.Dioptra.Core;

namespace Com.Fenviren.Dioptra.Wrapper
{

	[Register ("com/fenviren/dioptra/wrapper/OnPlayerStateListener", "", "Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListenerInvoker")]
	public interface IOnPlayerStateListener : IJavaObject, IJavaPeerable
	{
		[Register ("onNewState", "(Lcom/fenviren/dioptra/core/PlayerState;)V", "GetOnNewState_Lcom_fenviren_dioptra_core_PlayerState_Handler:Com.Fenviren.Dioptra.Wrapper.IOnPlayerStateListenerInvoker, fenviren.dioptra_support.player_wrapper")]
		void OnNewState(PlayerState state);
	}
}
