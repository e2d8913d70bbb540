using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlaybackStateStorage']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PlaybackStateStorage", "", "Com.Solralor.Android.Player.IPlaybackStateStorageInvoker")]
	public interface IPlaybackStateStorage : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlaybackStateStorage']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Com.Solralor.Android.Player.IPlaybackStateStorageInvoker, SolraLor.Bindings")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlaybackStateStorage']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerConfig']]"
		[global::Android.Runtime.Register ("delete", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetDelete_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IPlaybackStateStorageInvoker, SolraLor.Bindings")]
		void Delete (Com.Solralor.Android.Player.PlayerConfig p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlaybackStateStorage']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("load", "(Ljava/lang/String;)Lcom/solralor/android/player/PlayerConfig;", "GetLoad_Ljava_lang_String_Handler:Com.Solralor.Android.Player.IPlaybackStateStorageInvoker, SolraLor.Bindings")]
		Com.Solralor.Android.Player.PlayerConfig Load (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlaybackStateStorage']/method[@name='save' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerConfig']]"
		[global::Android.Runtime.Register ("save", "(Lcom/solralor/android/player/PlayerConfig;)V", "GetSave_Lcom_solralor_android_player_PlayerConfig_Handler:Com.Solralor.Android.Player.IPlaybackStateStorageInvoker, SolraLor.Bindings")]
		void Save (Com.Solralor.Android.Player.PlayerConfig p0);

	}
}
