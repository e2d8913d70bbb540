using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Solralor.Android.Player.Exceptions;
using Com.Solralor.Android.Player.Models;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/PlayerListener", "", "Com.Solralor.Android.Player.IPlayerListenerInvoker")]
	public interface IPlayerListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onDisplayChanged' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.DisplayInfo'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onDisplayChanged", "(Lcom/solralor/android/player/DisplayInfo;Z)V", "GetOnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_ZHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnDisplayChanged (Com.Solralor.Android.Player.DisplayInfo p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onDurationChanged' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("onDurationChanged", "(J)V", "GetOnDurationChanged_JHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnDurationChanged (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.exceptions.SolralorPlayerException']]"
		[global::Android.Runtime.Register ("onError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnError (Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onFatalErrorOccurred' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.exceptions.SolralorPlayerException']]"
		[global::Android.Runtime.Register ("onFatalErrorOccurred", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnFatalErrorOccurred (Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onFullyBuffered' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onFullyBuffered", "()V", "GetOnFullyBufferedHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnFullyBuffered ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onPlaybackPositionChanged' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("onPlaybackPositionChanged", "(J)V", "GetOnPlaybackPositionChanged_JHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnPlaybackPositionChanged (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onPlayerModelChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlayerModelChanged", "()V", "GetOnPlayerModelChangedHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnPlayerModelChanged ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSeekCompleted' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSeekCompleted", "()V", "GetOnSeekCompletedHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSeekCompleted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSeekRangeChanged' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("onSeekRangeChanged", "(JJ)V", "GetOnSeekRangeChanged_JJHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSeekRangeChanged (long p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSeekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("onSeekTo", "(J)V", "GetOnSeekTo_JHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSeekTo (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSpeedChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("onSpeedChanged", "(F)V", "GetOnSpeedChanged_FHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSpeedChanged (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController.State']]"
		[global::Android.Runtime.Register ("onStateChanged", "(Lcom/solralor/android/player/PlayerController$State;)V", "GetOnStateChanged_Lcom_solralor_android_player_PlayerController_State_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnStateChanged (Com.Solralor.Android.Player.PlayerController.State p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onVideoKeyStatusChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solralor.android.player.models.VideoTrackQuality&gt;']]"
		[global::Android.Runtime.Register ("onVideoKeyStatusChanged", "(Ljava/util/List;)V", "GetOnVideoKeyStatusChanged_Ljava_util_List_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnVideoKeyStatusChanged (global::System.Collections.Generic.IList<Com.Solralor.Android.Player.Models.VideoTrackQuality> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onVideoSizeChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[global::Android.Runtime.Register ("onVideoSizeChanged", "(IIF)V", "GetOnVideoSizeChanged_IIFHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnVideoSizeChanged (int p0, int p1, float p2);

	}
}
