/*
 * Lets managed code subclass a Java player-listener class and receive its events. Java calls enter
 * through the static n_* callbacks: each finds the managed peer of the Java object, wraps any
 * object arguments without taking over their references, and calls the matching virtual On*
 * method. The virtual On* methods that are not overridden pack their arguments into a
 * JniArgumentValue array and call the Java method with the same signature, so the Java body runs.
 * Each callback delegate is built lazily and cached in a static field by the Get...Handler method
 * named third in that method's Register attribute. The invoker subclass is a concrete type that
 * can wrap a Java handle of this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/AbstractPlayerListener", DoNotGenerateAcw=true)]
	public abstract class AbstractPlayerListener : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerListener {
		/// <summary>
		/// Peer member table that ties the JNI class name to this managed type. Every method lookup
		/// below goes through it, keyed by "name.signature" strings, and all instances share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/AbstractPlayerListener", typeof (AbstractPlayerListener));

		/// <summary>
		/// Raw JNI class handle, read from the same peer table as the threshold members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so lookups and dispatch use
		/// this class's Java methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read the same peer table, so they always name this
		/// Java class and its managed peer type together.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected AbstractPlayerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached callback delegate for onDisplayChanged; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the third argument of OnDisplayChanged's Register attribute. The cast to
		/// _JniMarshal_PPLZ_V fixes the native shape: env and this pointers, one object handle, one
		/// boolean, and a void return. That shape must agree with n_OnDisplayChanged's parameter
		/// list.
		/// </summary>
		static Delegate GetOnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_ZHandler ()
		{
			// Built on first request only; later requests reuse the cached delegate.
			if (cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z == null)
				cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z);
			return cb_onDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z;
		}

		/// <summary>
		/// The parameter list must follow the JNI signature
		/// "(Lcom/solralor/android/player/DisplayInfo;Z)V": an object becomes IntPtr and Z becomes
		/// bool, after the env and this pointers.
		/// </summary>
		static void n_OnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_displayInfo, bool canPlay)
		{
			// DoNotTransfer, because the handles belong to the JNI call frame and the wrapper must
			// not release them. The null-forgiving operator assumes Java calls this only on an
			// object that has a managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// There is no null-forgiving operator here, so a Java null displayInfo reaches the
			// override as null, which matches its nullable parameter.
			var displayInfo = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.DisplayInfo> (native_displayInfo, JniHandleOwnership.DoNotTransfer);
			// Virtual call: a managed override runs, or the base method below forwards the call to
			// Java.
			__this.OnDisplayChanged (displayInfo, canPlay);
		}
#pragma warning restore 0169

		static Delegate? cb_onDurationChanged_J;
#pragma warning disable 0169
		/// <summary>
		/// The cast to _JniMarshal_PPJ_V matches "(J)V": the two pointers, then one 64-bit long.
		/// </summary>
		static Delegate GetOnDurationChanged_JHandler ()
		{
			if (cb_onDurationChanged_J == null)
				cb_onDurationChanged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnDurationChanged_J);
			return cb_onDurationChanged_J;
		}

		/// <summary>
		/// A JNI long arrives as a C# long with no conversion, so the value reaches
		/// OnDurationChanged unchanged.
		/// </summary>
		static void n_OnDurationChanged_J (IntPtr jnienv, IntPtr native__this, long durationUs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDurationChanged (durationUs);
		}
#pragma warning restore 0169

		static Delegate? cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
#pragma warning disable 0169
		/// <summary>
		/// OnError and OnFatalErrorOccurred use the same _JniMarshal_PPL_V shape: two pointers and
		/// one object handle.
		/// </summary>
		static Delegate GetOnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
		{
			if (cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_onError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		static void n_OnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception handle is wrapped as the player exception peer type, borrowing the
			// caller's reference.
			var error = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (error);
		}
#pragma warning restore 0169

		static Delegate? cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
#pragma warning disable 0169
		/// <summary>
		/// Same one-object shape as the onError handler, bound to the fatal-error callback instead.
		/// </summary>
		static Delegate GetOnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
		{
			if (cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_onFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		static void n_OnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapping matches n_OnError: the Java exception handle is borrowed, not owned.
			var error = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFatalErrorOccurred (error);
		}
#pragma warning restore 0169

		static Delegate? cb_onFullyBuffered;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V carries only the env and this pointers, because onFullyBuffered has no
		/// arguments.
		/// </summary>
		static Delegate GetOnFullyBufferedHandler ()
		{
			if (cb_onFullyBuffered == null)
				cb_onFullyBuffered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFullyBuffered);
			return cb_onFullyBuffered;
		}

		static void n_OnFullyBuffered (IntPtr jnienv, IntPtr native__this)
		{
			// No arguments need marshalling, so the callback only finds the peer and calls the
			// method.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFullyBuffered ();
		}
#pragma warning restore 0169

		static Delegate? cb_onPlaybackPositionChanged_J;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same one-long shape as onDurationChanged and onSeekTo.
		/// </summary>
		static Delegate GetOnPlaybackPositionChanged_JHandler ()
		{
			if (cb_onPlaybackPositionChanged_J == null)
				cb_onPlaybackPositionChanged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnPlaybackPositionChanged_J);
			return cb_onPlaybackPositionChanged_J;
		}

		static void n_OnPlaybackPositionChanged_J (IntPtr jnienv, IntPtr native__this, long playbackPositionMs)
		{
			// playbackPositionMs is forwarded as received.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlaybackPositionChanged (playbackPositionMs);
		}
#pragma warning restore 0169

		static Delegate? cb_onPlayerModelChanged;
#pragma warning disable 0169
		/// <summary>
		/// Zero-argument shape, like onFullyBuffered and onSeekCompleted.
		/// </summary>
		static Delegate GetOnPlayerModelChangedHandler ()
		{
			if (cb_onPlayerModelChanged == null)
				cb_onPlayerModelChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPlayerModelChanged);
			return cb_onPlayerModelChanged;
		}

		static void n_OnPlayerModelChanged (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlayerModelChanged ();
		}
#pragma warning restore 0169

		static Delegate? cb_onSeekCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Zero-argument shape again.
		/// </summary>
		static Delegate GetOnSeekCompletedHandler ()
		{
			if (cb_onSeekCompleted == null)
				cb_onSeekCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSeekCompleted);
			return cb_onSeekCompleted;
		}

		static void n_OnSeekCompleted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSeekCompleted ();
		}
#pragma warning restore 0169

		static Delegate? cb_onSeekRangeChanged_JJ;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPJJ_V takes two longs in the order the Java signature "(JJ)V" gives them.
		/// </summary>
		static Delegate GetOnSeekRangeChanged_JJHandler ()
		{
			if (cb_onSeekRangeChanged_JJ == null)
				cb_onSeekRangeChanged_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_V) n_OnSeekRangeChanged_JJ);
			return cb_onSeekRangeChanged_JJ;
		}

		static void n_OnSeekRangeChanged_JJ (IntPtr jnienv, IntPtr native__this, long startTimeMs, long endTimeMs)
		{
			// The order startTimeMs, endTimeMs must be kept; swapping them would swap the range
			// ends silently, because both are long.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSeekRangeChanged (startTimeMs, endTimeMs);
		}
#pragma warning restore 0169

		static Delegate? cb_onSeekTo_J;
#pragma warning disable 0169
		/// <summary>
		/// Same one-long shape as onDurationChanged.
		/// </summary>
		static Delegate GetOnSeekTo_JHandler ()
		{
			if (cb_onSeekTo_J == null)
				cb_onSeekTo_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnSeekTo_J);
			return cb_onSeekTo_J;
		}

		static void n_OnSeekTo_J (IntPtr jnienv, IntPtr native__this, long newPosition)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSeekTo (newPosition);
		}
#pragma warning restore 0169

		static Delegate? cb_onSpeedChanged_F;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPF_V carries a single 32-bit float after the two pointers.
		/// </summary>
		static Delegate GetOnSpeedChanged_FHandler ()
		{
			if (cb_onSpeedChanged_F == null)
				cb_onSpeedChanged_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_OnSpeedChanged_F);
			return cb_onSpeedChanged_F;
		}

		/// <summary>
		/// The JNI float maps directly to a C# float.
		/// </summary>
		static void n_OnSpeedChanged_F (IntPtr jnienv, IntPtr native__this, float speed)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSpeedChanged (speed);
		}
#pragma warning restore 0169

		static Delegate? cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_;
#pragma warning disable 0169
		/// <summary>
		/// The nested Java type PlayerController$State travels as an ordinary object handle, so the
		/// one-object shape is used.
		/// </summary>
		static Delegate GetOnStateChanged_Lcom_solralor_android_player_PlayerController_State_Handler ()
		{
			if (cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_ == null)
				cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStateChanged_Lcom_solralor_android_player_PlayerController_State_);
			return cb_onStateChanged_Lcom_solralor_android_player_PlayerController_State_;
		}

		static void n_OnStateChanged_Lcom_solralor_android_player_PlayerController_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The state handle is wrapped as the managed PlayerController.State peer without
			// taking over the reference.
			var state = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController.State> (native_state, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStateChanged (state);
		}
#pragma warning restore 0169

		static Delegate? cb_onVideoKeyStatusChanged_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// The java.util.List argument is one object handle, so the one-object shape applies.
		/// </summary>
		static Delegate GetOnVideoKeyStatusChanged_Ljava_util_List_Handler ()
		{
			if (cb_onVideoKeyStatusChanged_Ljava_util_List_ == null)
				cb_onVideoKeyStatusChanged_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoKeyStatusChanged_Ljava_util_List_);
			return cb_onVideoKeyStatusChanged_Ljava_util_List_;
		}

		static void n_OnVideoKeyStatusChanged_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackList)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list handle is wrapped as a JavaList of VideoTrackQuality and then passed
			// to the override as an IList.
			var trackList = global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality>.FromJniHandle (native_trackList, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoKeyStatusChanged (trackList);
		}
#pragma warning restore 0169

		static Delegate? cb_onVideoSizeChanged_IIF;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPIIF_V follows "(IIF)V": two ints, then a float.
		/// </summary>
		static Delegate GetOnVideoSizeChanged_IIFHandler ()
		{
			if (cb_onVideoSizeChanged_IIF == null)
				cb_onVideoSizeChanged_IIF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIF_V) n_OnVideoSizeChanged_IIF);
			return cb_onVideoSizeChanged_IIF;
		}

		/// <summary>
		/// The parameter order width, height, pixelWidthHeightRatio must match the Java signature's
		/// order of int, int, float.
		/// </summary>
		static void n_OnVideoSizeChanged_IIF (IntPtr jnienv, IntPtr native__this, int width, int height, float pixelWidthHeightRatio)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnVideoSizeChanged (width, height, pixelWidthHeightRatio);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/constructor[@name='AbstractPlayerListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractPlayerListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed peer is created for a Java object that
			// already exists. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type, not typeof(AbstractPlayerListener), makes a managed
				// subclass get an instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef: the wrapper takes the new local reference and becomes
				// responsible for it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the "()V" construction begun above. Splitting it into two steps lets
				// SetHandle register this peer before any Java constructor code can call back into
				// it.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onDisplayChanged' and count(parameter)=2 and parameter[1][@type='com.solralor.android.player.DisplayInfo'] and parameter[2][@type='boolean']]"
		[Register ("onDisplayChanged", "(Lcom/solralor/android/player/DisplayInfo;Z)V", "GetOnDisplayChanged_Lcom_solralor_android_player_DisplayInfo_ZHandler")]
		public virtual unsafe void OnDisplayChanged (global::Com.Solralor.Android.Player.DisplayInfo? displayInfo, bool canPlay)
		{
			// Lookup key for the peer table; it must match the name and signature in the Register
			// attribute exactly.
			const string __id = "onDisplayChanged.(Lcom/solralor/android/player/DisplayInfo;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null displayInfo is sent as a Java null. Otherwise its peer handle is read
				// through Java.Lang.Object.
				__args [0] = new JniArgumentValue (displayInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) displayInfo).Handle);
				__args [1] = new JniArgumentValue (canPlay);
				// If this is a managed subclass, the peer table makes the call non-virtually on
				// this class. An override that calls base then reaches the Java body instead of
				// calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps displayInfo reachable until the Java call returns, so its handle stays
				// valid during the call.
				GC.KeepAlive (displayInfo);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onDurationChanged' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onDurationChanged", "(J)V", "GetOnDurationChanged_JHandler")]
		public virtual unsafe void OnDurationChanged (long durationUs)
		{
			const string __id = "onDurationChanged.(J)V";
			// Only primitive arguments are passed, so there is no handle to keep alive and no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (durationUs);
			// For a managed subclass this call is non-virtual, as in OnDisplayChanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.exceptions.SolralorPlayerException']]"
		[Register ("onError", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnError_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler")]
		public virtual unsafe void OnError (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? error)
		{
			const string __id = "onError.(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// SolralorPlayerException is a Java Throwable peer, so its handle is read through
				// Throwable. A null error is sent as a Java null.
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				// Dispatch works the same way as in OnDisplayChanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the exception object alive until Java has used its handle.
				GC.KeepAlive (error);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onFatalErrorOccurred' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.exceptions.SolralorPlayerException']]"
		[Register ("onFatalErrorOccurred", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetOnFatalErrorOccurred_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler")]
		public virtual unsafe void OnFatalErrorOccurred (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? error)
		{
			const string __id = "onFatalErrorOccurred.(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling and Throwable handle read as in OnError.
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps error reachable until the Java call has finished.
				GC.KeepAlive (error);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onFullyBuffered' and count(parameter)=0]"
		[Register ("onFullyBuffered", "()V", "GetOnFullyBufferedHandler")]
		public virtual unsafe void OnFullyBuffered ()
		{
			const string __id = "onFullyBuffered.()V";
			// A null argument pointer is passed because the signature has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onPlaybackPositionChanged' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onPlaybackPositionChanged", "(J)V", "GetOnPlaybackPositionChanged_JHandler")]
		public virtual unsafe void OnPlaybackPositionChanged (long playbackPositionMs)
		{
			const string __id = "onPlaybackPositionChanged.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (playbackPositionMs);
			// The position is passed as one JNI long.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onPlayerModelChanged' and count(parameter)=0]"
		[Register ("onPlayerModelChanged", "()V", "GetOnPlayerModelChangedHandler")]
		public virtual unsafe void OnPlayerModelChanged ()
		{
			const string __id = "onPlayerModelChanged.()V";
			// Zero-argument call; the method id is looked up from __id.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onSeekCompleted' and count(parameter)=0]"
		[Register ("onSeekCompleted", "()V", "GetOnSeekCompletedHandler")]
		public virtual unsafe void OnSeekCompleted ()
		{
			const string __id = "onSeekCompleted.()V";
			// Zero-argument call, dispatched like the others.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onSeekRangeChanged' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("onSeekRangeChanged", "(JJ)V", "GetOnSeekRangeChanged_JJHandler")]
		public virtual unsafe void OnSeekRangeChanged (long startTimeMs, long endTimeMs)
		{
			const string __id = "onSeekRangeChanged.(JJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The start time goes first, matching "(JJ)V".
			__args [0] = new JniArgumentValue (startTimeMs);
			__args [1] = new JniArgumentValue (endTimeMs);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onSeekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onSeekTo", "(J)V", "GetOnSeekTo_JHandler")]
		public virtual unsafe void OnSeekTo (long newPosition)
		{
			const string __id = "onSeekTo.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newPosition);
			// newPosition goes to Java as passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onSpeedChanged' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("onSpeedChanged", "(F)V", "GetOnSpeedChanged_FHandler")]
		public virtual unsafe void OnSpeedChanged (float speed)
		{
			const string __id = "onSpeedChanged.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// speed is passed as a 32-bit float, matching "(F)V".
			__args [0] = new JniArgumentValue (speed);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.PlayerController.State']]"
		[Register ("onStateChanged", "(Lcom/solralor/android/player/PlayerController$State;)V", "GetOnStateChanged_Lcom_solralor_android_player_PlayerController_State_Handler")]
		public virtual unsafe void OnStateChanged (global::Com.Solralor.Android.Player.PlayerController.State? state)
		{
			const string __id = "onStateChanged.(Lcom/solralor/android/player/PlayerController$State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state becomes a Java null. Otherwise the state peer's handle is passed.
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps state alive until the Java call returns.
				GC.KeepAlive (state);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onVideoKeyStatusChanged' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solralor.android.player.models.VideoTrackQuality&gt;']]"
		[Register ("onVideoKeyStatusChanged", "(Ljava/util/List;)V", "GetOnVideoKeyStatusChanged_Ljava_util_List_Handler")]
		public virtual unsafe void OnVideoKeyStatusChanged (global::System.Collections.Generic.IList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality>? trackList)
		{
			const string __id = "onVideoKeyStatusChanged.(Ljava/util/List;)V";
			// Creates a local JNI reference to a Java list standing for trackList; the finally
			// block below releases it.
			IntPtr native_trackList = global::Android.Runtime.JavaList<global::Com.Solralor.Android.Player.Models.VideoTrackQuality>.ToLocalJniHandle (trackList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_trackList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted in finally, so it is released even when the Java
				// call throws. This keeps references from piling up in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_trackList);
				// Keeps the managed list reachable until the handle is deleted.
				GC.KeepAlive (trackList);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='AbstractPlayerListener']/method[@name='onVideoSizeChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("onVideoSizeChanged", "(IIF)V", "GetOnVideoSizeChanged_IIFHandler")]
		public virtual unsafe void OnVideoSizeChanged (int width, int height, float pixelWidthHeightRatio)
		{
			const string __id = "onVideoSizeChanged.(IIF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Arguments are stored in the Java signature's order: width, height, then ratio.
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (pixelWidthHeightRatio);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Registered under the same Java class name, so a handle of that class can be wrapped by this
	/// concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("com/solralor/android/player/AbstractPlayerListener", DoNotGenerateAcw=true)]
	internal class AbstractPlayerListenerInvoker : AbstractPlayerListener {

		/// <summary>
		/// Wraps an existing handle; transfer decides whether this wrapper owns that handle.
		/// </summary>
		public AbstractPlayerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own peer table is keyed to the invoker type, so the peer type it reports is the
		/// invoker. ThresholdClass is not overridden and is still read from the base class's table,
		/// which names the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/AbstractPlayerListener", typeof (AbstractPlayerListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed peer type, alongside the inherited ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

}
