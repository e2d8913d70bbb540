/*
 * Callback contract through which Java passes each new PlayerState model to a .NET listener.
 * IOnPlayerStateListenerInvoker wraps listeners written in Java.
 */
namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

[global::Android.Runtime.Register ("com/syrelor/velrevia/ui/player/wrapper/OnPlayerStateListener", "", "Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnPlayerStateListenerInvoker")]
public interface IOnPlayerStateListener : global::Android.Runtime.IJavaObject {

	[global::Android.Runtime.Register ("onNewState", "(Lcom/syrelor/velrevia/domain/models/player/PlayerState;)V", "GetOnNewState_Lcom_syrelor_velrevia_domain_models_player_PlayerState_Handler:Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnPlayerStateListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnNewState (global::Com.Syrelor.Velrevia.Domain.Models.Player.PlayerState state);

}
