using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerControllerListener", "", "Com.Solralor.Android.Player.IPlayerControllerListenerInvoker")]
	public interface IPlayerControllerListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerListener']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
		[global::Android.Runtime.Register ("onDestroy", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.IPlayerControllerListenerInvoker, SolraLor.Bindings")]
		void OnDestroy (Com.Solralor.Android.Player.PlayerController p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerControllerListener']/method[@name='onRelease' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController']]"
		[global::Android.Runtime.Register ("onRelease", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnRelease_Lcom_solralor_android_player_PlayerController_Handler:Com.Solralor.Android.Player.IPlayerControllerListenerInvoker, SolraLor.Bindings")]
		void OnRelease (Com.Solralor.Android.Player.PlayerController p0);

	}
}
