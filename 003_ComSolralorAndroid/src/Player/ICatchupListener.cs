using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2;
using Com.Solralor.Android.Player;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='CatchupListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/CatchupListener", "", "Com.Solralor.Android.Player.ICatchupListenerInvoker")]
	public interface ICatchupListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='CatchupListener']/method[@name='onCatchupEnded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCatchupEnded", "()V", "GetOnCatchupEndedHandler:Com.Solralor.Android.Player.ICatchupListenerInvoker, SolraLor.Bindings")]
		void OnCatchupEnded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='CatchupListener']/method[@name='onCatchupSeek' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.CatchupConfiguration.Type']]"
		[global::Android.Runtime.Register ("onCatchupSeek", "(Lcom/solralor/android/player/CatchupConfiguration$Type;)V", "GetOnCatchupSeek_Lcom_solralor_android_player_CatchupConfiguration_Type_Handler:Com.Solralor.Android.Player.ICatchupListenerInvoker, SolraLor.Bindings")]
		void OnCatchupSeek (Com.Solralor.Android.Player.CatchupConfiguration.Type p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='CatchupListener']/method[@name='onCatchupStarted' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("onCatchupStarted", "(F)V", "GetOnCatchupStarted_FHandler:Com.Solralor.Android.Player.ICatchupListenerInvoker, SolraLor.Bindings")]
		void OnCatchupStarted (float p0);

	}
}
