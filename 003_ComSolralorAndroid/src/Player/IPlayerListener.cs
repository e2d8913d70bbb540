/*
 * Declares the managed side of the Java PlayerListener interface and an implementor that turns
 * each of its fourteen callbacks into a .NET event. The Register attributes tie each interface
 * method to its Java name, its JNI signature and a connector on IPlayerListenerInvoker.
 * IPlayerListenerImplementor is a Java peer object. When Java calls one of its methods, it reads
 * the matching handler field and, if that field is set, invokes it with the stored sender and a
 * new EventArgs object built from the arguments. A callback with no handler attached does nothing,
 * and __IsEmpty reports whether all fourteen handler fields are null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solralor.Android.Player.Exceptions;
using Com.Solralor.Android.Player.Models;

namespace Com.Solralor.Android.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']"
	[Register ("com/solralor/android/player/PlayerListener", "", "Com.Solralor.Android.Player.IPlayerListenerInvoker")]
	public partial interface IPlayerListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onDisplayChanged' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.models.DisplayInfo'] and parameter[2][@type='boolean']]"
		[Register ("onDisplayChanged", "(Lcom/solralor/android/player/models/DisplayInfo;Z)V", "GetOnDisplayChanged_Lcom_solralor_android_player_models_DisplayInfo_ZHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnDisplayChanged (DisplayInfo p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onDurationChanged' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onDurationChanged", "(J)V", "GetOnDurationChanged_JHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnDurationChanged (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.exceptions.SolralorPlayerException']]"
		[Register ("onError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnError (SolralorPlayerException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onFatalErrorOccurred' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.exceptions.SolralorPlayerException']]"
		[Register ("onFatalErrorOccurred", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnFatalErrorOccurred (SolralorPlayerException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onFullyBuffered' and count(parameter)=0]"
		[Register ("onFullyBuffered", "()V", "GetOnFullyBufferedHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnFullyBuffered ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onPlaybackPositionChanged' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onPlaybackPositionChanged", "(J)V", "GetOnPlaybackPositionChanged_JHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnPlaybackPositionChanged (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onPlayerModelChanged' and count(parameter)=0]"
		[Register ("onPlayerModelChanged", "()V", "GetOnPlayerModelChangedHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnPlayerModelChanged ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSeekCompleted' and count(parameter)=0]"
		[Register ("onSeekCompleted", "()V", "GetOnSeekCompletedHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSeekCompleted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSeekRangeChanged' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("onSeekRangeChanged", "(JJ)V", "GetOnSeekRangeChanged_JJHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSeekRangeChanged (long p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSeekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onSeekTo", "(J)V", "GetOnSeekTo_JHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSeekTo (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onSpeedChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("onSpeedChanged", "(F)V", "GetOnSpeedChanged_FHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnSpeedChanged (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController.State']]"
		[Register ("onStateChanged", "(Lcom/solralor/android/player/PlayerController$State;)V", "GetOnStateChanged_Lcom_solralor_android_player_PlayerController_State_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnStateChanged (PlayerController.State p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onVideoKeyStatusChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solralor.android.player.models.VideoTrackQuality&gt;']]"
		[Register ("onVideoKeyStatusChanged", "(Ljava/util/List;)V", "GetOnVideoKeyStatusChanged_Ljava_util_List_Handler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnVideoKeyStatusChanged (IList<VideoTrackQuality> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='PlayerListener']/method[@name='onVideoSizeChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("onVideoSizeChanged", "(IIF)V", "GetOnVideoSizeChanged_IIFHandler:Com.Solralor.Android.Player.IPlayerListenerInvoker, SolraLor.Bindings")]
		void OnVideoSizeChanged (int p0, int p1, float p2);

	}

	/// <summary>
	/// The registered name is the Java class that stands in for this object on the Java side. Once
	/// an instance is handed to Java as a PlayerListener, the Java player's calls arrive in the
	/// methods below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/solralor/android/player/PlayerListenerImplementor")]
	internal sealed class IPlayerListenerImplementor : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerListener {
		/// <summary>
		/// Passed as the sender argument to every handler; it is assigned only in the constructor,
		/// and only after the Java object has been created.
		/// </summary>
		object sender;


		/// <summary>
		/// Calls the base constructor with a zero handle and DoNotTransfer, so no Java object
		/// exists yet. StartCreateInstance creates one for this type through the no-argument ()V
		/// constructor. SetHandle binds it to this peer and takes over the returned local
		/// reference, and FinishCreateInstance completes construction.
		/// </summary>
		public unsafe IPlayerListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means a Java instance is already bound to this peer,
			// so no second one is created; the method returns before sender is stored.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			// Stored last, so sender is only set once the Java object exists.
			this.sender = sender;
		}

		/// <summary>
		/// Returns true only when every one of the fourteen handler fields is null, meaning every
		/// callback would be ignored; a single non-null field makes it false. value is dereferenced
		/// directly, so it must not be null.
		/// </summary>
		internal static bool __IsEmpty (IPlayerListenerImplementor value)
		{
			return value.OnDisplayChangedHandler == null && value.OnDurationChangedHandler == null && value.OnErrorHandler == null && value.OnFatalErrorOccurredHandler == null && value.OnFullyBufferedHandler == null && value.OnPlaybackPositionChangedHandler == null && value.OnPlayerModelChangedHandler == null && value.OnSeekCompletedHandler == null && value.OnSeekRangeChangedHandler == null && value.OnSeekToHandler == null && value.OnSpeedChangedHandler == null && value.OnStateChangedHandler == null && value.OnVideoKeyStatusChangedHandler == null && value.OnVideoSizeChangedHandler == null;
		}

		/// <summary>
		/// Each callback reads only its own field. Callbacks that carry no data use the plain
		/// EventHandler and raise a fresh EventArgs; the others use a typed EventArgs that carries
		/// the Java arguments.
		/// </summary>
		public EventHandler<global::Com.Solralor.Android.Player.DisplayChangedEventArgs>? OnDisplayChangedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.DurationChangedEventArgs>? OnDurationChangedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.ErrorEventArgs>? OnErrorHandler;
		public EventHandler<global::Com.Solralor.Android.Player.FatalErrorOccurredEventArgs>? OnFatalErrorOccurredHandler;
		public EventHandler? OnFullyBufferedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.PlaybackPositionChangedEventArgs>? OnPlaybackPositionChangedHandler;
		public EventHandler? OnPlayerModelChangedHandler;
		public EventHandler? OnSeekCompletedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.SeekRangeChangedEventArgs>? OnSeekRangeChangedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.SeekToEventArgs>? OnSeekToHandler;
		public EventHandler<global::Com.Solralor.Android.Player.SpeedChangedEventArgs>? OnSpeedChangedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.StateChangedEventArgs>? OnStateChangedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.VideoKeyStatusChangedEventArgs>? OnVideoKeyStatusChangedHandler;
		public EventHandler<global::Com.Solralor.Android.Player.VideoSizeChangedEventArgs>? OnVideoSizeChangedHandler;

		/// <summary>
		/// Copying the field into a local first means the null check and the invocation use the
		/// same delegate, even if another thread changes the field in between. Every callback below
		/// follows this pattern.
		/// </summary>
		public void OnDisplayChanged (global::Com.Solralor.Android.Player.DisplayInfo p0, bool p1)
		{
			// The DisplayInfo and the flag go into DisplayChangedEventArgs in the order Java
			// passed them, as P0 then P1.
			var __h = OnDisplayChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.DisplayChangedEventArgs (p0, p1));
		}

		public void OnDurationChanged (long p0)
		{
			var __h = OnDurationChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.DurationChangedEventArgs (p0));
		}

		/// <summary>
		/// Non-fatal errors are delivered only to OnErrorHandler; fatal errors arrive through
		/// OnFatalErrorOccurred, so a handler on one field never sees the other kind.
		/// </summary>
		public void OnError (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0)
		{
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.ErrorEventArgs (p0));
		}

		/// <summary>
		/// Kept separate from OnError, so subscribers can treat fatal errors differently even
		/// though both carry the same exception type.
		/// </summary>
		public void OnFatalErrorOccurred (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException p0)
		{
			var __h = OnFatalErrorOccurredHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.FatalErrorOccurredEventArgs (p0));
		}

		/// <summary>
		/// A new EventArgs object is created on each call, even though it carries no data.
		/// </summary>
		public void OnFullyBuffered ()
		{
			var __h = OnFullyBufferedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnPlaybackPositionChanged (long p0)
		{
			var __h = OnPlaybackPositionChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.PlaybackPositionChangedEventArgs (p0));
		}

		public void OnPlayerModelChanged ()
		{
			var __h = OnPlayerModelChangedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnSeekCompleted ()
		{
			var __h = OnSeekCompletedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// The two longs keep their Java order: p0 becomes P0 and p1 becomes P1 of
		/// SeekRangeChangedEventArgs.
		/// </summary>
		public void OnSeekRangeChanged (long p0, long p1)
		{
			var __h = OnSeekRangeChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.SeekRangeChangedEventArgs (p0, p1));
		}

		public void OnSeekTo (long p0)
		{
			var __h = OnSeekToHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.SeekToEventArgs (p0));
		}

		public void OnSpeedChanged (float p0)
		{
			var __h = OnSpeedChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.SpeedChangedEventArgs (p0));
		}

		/// <summary>
		/// The State value is passed on as it arrives from Java, with no translation.
		/// </summary>
		public void OnStateChanged (global::Com.Solralor.Android.Player.PlayerController.State p0)
		{
			var __h = OnStateChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.StateChangedEventArgs (p0));
		}

		/// <summary>
		/// The list received from Java is handed to VideoKeyStatusChangedEventArgs as the same
		/// reference, and that class stores it without copying it.
		/// </summary>
		public void OnVideoKeyStatusChanged (global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality> p0)
		{
			var __h = OnVideoKeyStatusChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.VideoKeyStatusChangedEventArgs (p0));
		}

		/// <summary>
		/// Width-like ints p0 and p1 and the float p2 keep their order as P0, P1 and P2 in
		/// VideoSizeChangedEventArgs.
		/// </summary>
		public void OnVideoSizeChanged (int p0, int p1, float p2)
		{
			var __h = OnVideoSizeChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Solralor.Android.Player.VideoSizeChangedEventArgs (p0, p1, p2));
		}

	}
}
