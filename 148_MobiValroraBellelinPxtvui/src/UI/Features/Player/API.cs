/*
 * Connects managed code and Java through one listener contract for a player UI. The invoker wraps
 * a Java object that implements the listener and works in two directions. Calls made on it from
 * managed code are forwarded into Java over JNI, while the static n_ callbacks route calls
 * arriving from Java to the managed peer. Java-to-managed calls go through a Get...Handler method,
 * which creates and caches a delegate once; the n_ method then resolves the peer and calls the
 * matching interface method. Managed-to-Java calls look up a method ID once per instance against
 * class_ref, pack any argument into a JValue array and call CallVoidMethod, so the constructor
 * must have set up class_ref first. The closing EventArgs classes each carry one value matching a
 * listener argument.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener", DoNotGenerateAcw=true)]
	internal class IPlayerEventListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener {
		/// <summary>
		/// Resolves the Java class of the listener interface itself from the shared _members, not
		/// the class of the wrapped object. Validate needs it for its instance-of check before any
		/// instance exists, which is why it is static rather than using class_ref.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared _members table, so every invoker instance uses one set of
		/// type and member lookups for the listener interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, the runtime class of the wrapped Java object, rather
		/// than the interface class returned by java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object, set once in the
		/// constructor and released in Dispose. Every id_ method lookup below resolves against it,
		/// so it must stay valid for as long as the instance forwards calls.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer states whether this call takes
		/// over the JNI reference. The trailing ! only silences the nullable warning and adds no
		/// runtime check.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (handle, transfer)!;
		}

		/// <summary>
		/// Runs as an argument to the base constructor, so the check happens before any wrapper
		/// state exists. A handle whose object does not implement the Java listener interface is
		/// rejected with InvalidCastException, naming its actual class. Any other handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerEventListener"));
			}
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal runs. Zeroing the field
		/// afterwards makes a repeated Dispose skip the delete, so the same reference is not
		/// released twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here: Validate runs first, then the base constructor stores the handle,
		/// and only after that can Handle be read to fetch the object's class.
		/// </summary>
		public IPlayerEventListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets class_ref outlive this frame and be used by
			// later calls.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, and freeing it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache shared by all instances; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate? cb_appHasPaused;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback for Java's appHasPaused on the first request and returns the
		/// same delegate after that. The _JniMarshal_PP_V cast fixes its shape to an environment
		/// pointer plus a this pointer, with no return value.
		/// </summary>
		static Delegate GetAppHasPausedHandler ()
		{
			if (cb_appHasPaused == null)
				cb_appHasPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppHasPaused);
			return cb_appHasPaused;
		}

		/// <summary>
		/// Entry point for calls coming from Java. DoNotTransfer leaves ownership of the incoming
		/// reference with the Java caller, and the resolved managed peer receives AppHasPaused.
		/// </summary>
		static void n_AppHasPaused (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AppHasPaused ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; zero means the lookup has not happened yet.
		/// </summary>
		IntPtr id_appHasPaused;
		/// <summary>
		/// Works in the opposite direction to n_AppHasPaused. On the first call only, it looks up
		/// appHasPaused with descriptor ()V, which means no arguments and a void return; it then
		/// invokes that method on the wrapped Java object.
		/// </summary>
		public void AppHasPaused ()
		{
			if (id_appHasPaused == IntPtr.Zero)
				id_appHasPaused = JNIEnv.GetMethodID (class_ref, "appHasPaused", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_appHasPaused);
		}

		static Delegate? cb_appHasResumed;
#pragma warning disable 0169
		static Delegate GetAppHasResumedHandler ()
		{
			if (cb_appHasResumed == null)
				cb_appHasResumed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppHasResumed);
			return cb_appHasResumed;
		}

		/// <summary>
		/// Same route as n_AppHasPaused, ending in the managed AppHasResumed.
		/// </summary>
		static void n_AppHasResumed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AppHasResumed ();
		}
#pragma warning restore 0169

		IntPtr id_appHasResumed;
		/// <summary>
		/// Caches the ()V method ID for appHasResumed on first use and calls it with no arguments.
		/// </summary>
		public void AppHasResumed ()
		{
			if (id_appHasResumed == IntPtr.Zero)
				id_appHasResumed = JNIEnv.GetMethodID (class_ref, "appHasResumed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_appHasResumed);
		}

		static Delegate? cb_appIsDestroyed;
#pragma warning disable 0169
		static Delegate GetAppIsDestroyedHandler ()
		{
			if (cb_appIsDestroyed == null)
				cb_appIsDestroyed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppIsDestroyed);
			return cb_appIsDestroyed;
		}

		/// <summary>
		/// Resolves the managed peer without taking ownership and forwards the destroy notification
		/// to it.
		/// </summary>
		static void n_AppIsDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AppIsDestroyed ();
		}
#pragma warning restore 0169

		IntPtr id_appIsDestroyed;
		/// <summary>
		/// The name appIsDestroyed and its descriptor must match the Java declaration exactly. A
		/// mismatch only shows up when GetMethodID runs at the first call, not when the code is
		/// built.
		/// </summary>
		public void AppIsDestroyed ()
		{
			if (id_appIsDestroyed == IntPtr.Zero)
				id_appIsDestroyed = JNIEnv.GetMethodID (class_ref, "appIsDestroyed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_appIsDestroyed);
		}

		static Delegate? cb_onGeoLocationPermissionResultSuccess;
#pragma warning disable 0169
		static Delegate GetOnGeoLocationPermissionResultSuccessHandler ()
		{
			if (cb_onGeoLocationPermissionResultSuccess == null)
				cb_onGeoLocationPermissionResultSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnGeoLocationPermissionResultSuccess);
			return cb_onGeoLocationPermissionResultSuccess;
		}

		/// <summary>
		/// Routes Java's geolocation-permission success call to the managed peer; there is no
		/// argument to convert.
		/// </summary>
		static void n_OnGeoLocationPermissionResultSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGeoLocationPermissionResultSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onGeoLocationPermissionResultSuccess;
		/// <summary>
		/// Like the other no-argument forwarders, the method ID is cached per instance, so each new
		/// invoker repeats the lookup on its own first call.
		/// </summary>
		public void OnGeoLocationPermissionResultSuccess ()
		{
			if (id_onGeoLocationPermissionResultSuccess == IntPtr.Zero)
				id_onGeoLocationPermissionResultSuccess = JNIEnv.GetMethodID (class_ref, "onGeoLocationPermissionResultSuccess", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGeoLocationPermissionResultSuccess);
		}

		static Delegate? cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPL_V because the Java method takes one object reference in addition to
		/// the environment and this pointers.
		/// </summary>
		static Delegate GetOnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_Handler ()
		{
			if (cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ == null)
				cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_);
			return cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_;
		}

		/// <summary>
		/// The PlayerError argument arrives as a raw handle. It is wrapped through GetObject with
		/// DoNotTransfer, so the Java caller keeps its reference.
		/// </summary>
		static void n_OnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerError)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError> (native_playerError, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlayerError (playerError);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_;
		public unsafe void OnPlayerError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError? playerError)
		{
			// The descriptor names the Java PlayerError class by its slash-separated path and must
			// match the Java declaration exactly.
			if (id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ == IntPtr.Zero)
				id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ = JNIEnv.GetMethodID (class_ref, "onPlayerError", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;)V");
			// stackalloc places the one-argument array on the stack, so nothing is heap-allocated
			// and the array is gone when the method returns.
			JValue* __args = stackalloc JValue [1];
			// A null playerError is sent as IntPtr.Zero, which Java receives as null; any other
			// value passes the wrapper's existing Java handle.
			__args [0] = new JValue (playerError == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerError).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_, __args);
		}

		static Delegate? cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_;
#pragma warning disable 0169
		static Delegate GetOnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_Handler ()
		{
			if (cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ == null)
				cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_);
			return cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_;
		}

		static void n_OnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming event handle into its managed PlayerEvent wrapper without
			// taking over the reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlayerEvent (e);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_;
		public unsafe void OnPlayerEvent (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent? e)
		{
			// Looks up onPlayerEvent with a descriptor naming the PlayerEvent class in the player
			// package, not the enums package used by onPlayerError.
			if (id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ == IntPtr.Zero)
				id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ = JNIEnv.GetMethodID (class_ref, "onPlayerEvent", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// Null maps to a Java null; otherwise the event's existing handle is passed.
			__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_, __args);
		}

		static Delegate? cb_onPlayerID3MarkerEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPlayerID3MarkerEvent_Ljava_lang_String_Handler ()
		{
			if (cb_onPlayerID3MarkerEvent_Ljava_lang_String_ == null)
				cb_onPlayerID3MarkerEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerID3MarkerEvent_Ljava_lang_String_);
			return cb_onPlayerID3MarkerEvent_Ljava_lang_String_;
		}

		static void n_OnPlayerID3MarkerEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string into a managed string before calling the peer; the ! only
			// silences the nullable warning.
			string marker = JNIEnv.GetString (native_marker, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPlayerID3MarkerEvent (marker);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerID3MarkerEvent_Ljava_lang_String_;
		public unsafe void OnPlayerID3MarkerEvent (string? marker)
		{
			if (id_onPlayerID3MarkerEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_onPlayerID3MarkerEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPlayerID3MarkerEvent", "(Ljava/lang/String;)V");
			// Unlike the object arguments above, a managed string has no Java handle of its own,
			// so a new Java string is created for the call as a local reference.
			IntPtr native_marker = JNIEnv.NewString (marker);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_marker);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayerID3MarkerEvent_Ljava_lang_String_, __args);
			// Deleting the local reference right after the call keeps repeated marker calls from
			// piling up local references in the current frame.
			JNIEnv.DeleteLocalRef (native_marker);
		}

		static Delegate? cb_onTime_I;
#pragma warning disable 0169
		static Delegate GetOnTime_IHandler ()
		{
			if (cb_onTime_I == null)
				cb_onTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnTime_I);
			return cb_onTime_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so no conversion or reference handling is needed
		/// before calling OnTime.
		/// </summary>
		static void n_OnTime_I (IntPtr jnienv, IntPtr native__this, int timeInMillis)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTime (timeInMillis);
		}
#pragma warning restore 0169

		IntPtr id_onTime_I;
		/// <summary>
		/// Passes the value unchanged through a one-element JValue array. For example, 1500 is sent
		/// to onTime, descriptor (I)V, as the int 1500.
		/// </summary>
		public unsafe void OnTime (int timeInMillis)
		{
			if (id_onTime_I == IntPtr.Zero)
				id_onTime_I = JNIEnv.GetMethodID (class_ref, "onTime", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeInMillis);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTime_I, __args);
		}

		static Delegate? cb_userPressedDisabledFastForwardButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledFastForwardButtonHandler ()
		{
			if (cb_userPressedDisabledFastForwardButton == null)
				cb_userPressedDisabledFastForwardButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledFastForwardButton);
			return cb_userPressedDisabledFastForwardButton;
		}

		/// <summary>
		/// Dispatches Java's userPressedDisabledFastForwardButton call to the managed peer; there
		/// is no argument to convert.
		/// </summary>
		static void n_UserPressedDisabledFastForwardButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedDisabledFastForwardButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledFastForwardButton;
		/// <summary>
		/// Forwards to Java's userPressedDisabledFastForwardButton using the cached ()V method ID.
		/// </summary>
		public void UserPressedDisabledFastForwardButton ()
		{
			if (id_userPressedDisabledFastForwardButton == IntPtr.Zero)
				id_userPressedDisabledFastForwardButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledFastForwardButton", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedDisabledFastForwardButton);
		}

		static Delegate? cb_userPressedDisabledPauseButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledPauseButtonHandler ()
		{
			if (cb_userPressedDisabledPauseButton == null)
				cb_userPressedDisabledPauseButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledPauseButton);
			return cb_userPressedDisabledPauseButton;
		}

		/// <summary>
		/// Same Java-to-managed route as the other no-argument callbacks, ending in
		/// UserPressedDisabledPauseButton.
		/// </summary>
		static void n_UserPressedDisabledPauseButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedDisabledPauseButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledPauseButton;
		/// <summary>
		/// Follows the same look-up-once-then-call pattern as the other no-argument forwarders,
		/// here for userPressedDisabledPauseButton.
		/// </summary>
		public void UserPressedDisabledPauseButton ()
		{
			if (id_userPressedDisabledPauseButton == IntPtr.Zero)
				id_userPressedDisabledPauseButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledPauseButton", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedDisabledPauseButton);
		}

		static Delegate? cb_userPressedDisabledPlayButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledPlayButtonHandler ()
		{
			if (cb_userPressedDisabledPlayButton == null)
				cb_userPressedDisabledPlayButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledPlayButton);
			return cb_userPressedDisabledPlayButton;
		}

		static void n_UserPressedDisabledPlayButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedDisabledPlayButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledPlayButton;
		/// <summary>
		/// Resolves userPressedDisabledPlayButton on the first call; later calls reuse
		/// id_userPressedDisabledPlayButton.
		/// </summary>
		public void UserPressedDisabledPlayButton ()
		{
			if (id_userPressedDisabledPlayButton == IntPtr.Zero)
				id_userPressedDisabledPlayButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledPlayButton", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedDisabledPlayButton);
		}

		static Delegate? cb_userPressedDisabledRewindButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledRewindButtonHandler ()
		{
			if (cb_userPressedDisabledRewindButton == null)
				cb_userPressedDisabledRewindButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledRewindButton);
			return cb_userPressedDisabledRewindButton;
		}

		static void n_UserPressedDisabledRewindButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedDisabledRewindButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledRewindButton;
		/// <summary>
		/// Forwards to userPressedDisabledRewindButton with no arguments, sharing class_ref with
		/// every other lookup on this instance.
		/// </summary>
		public void UserPressedDisabledRewindButton ()
		{
			if (id_userPressedDisabledRewindButton == IntPtr.Zero)
				id_userPressedDisabledRewindButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledRewindButton", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedDisabledRewindButton);
		}

		static Delegate? cb_userPressedGoToLive;
#pragma warning disable 0169
		static Delegate GetUserPressedGoToLiveHandler ()
		{
			if (cb_userPressedGoToLive == null)
				cb_userPressedGoToLive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedGoToLive);
			return cb_userPressedGoToLive;
		}

		static void n_UserPressedGoToLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedGoToLive ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedGoToLive;
		/// <summary>
		/// Forwards a go-to-live press to Java; the Java method is userPressedGoToLive with
		/// descriptor ()V.
		/// </summary>
		public void UserPressedGoToLive ()
		{
			if (id_userPressedGoToLive == IntPtr.Zero)
				id_userPressedGoToLive = JNIEnv.GetMethodID (class_ref, "userPressedGoToLive", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedGoToLive);
		}

		static Delegate? cb_userPressedMute;
#pragma warning disable 0169
		static Delegate GetUserPressedMuteHandler ()
		{
			if (cb_userPressedMute == null)
				cb_userPressedMute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedMute);
			return cb_userPressedMute;
		}

		static void n_UserPressedMute (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedMute ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedMute;
		/// <summary>
		/// Mute and unmute are separate Java methods, each with its own cached ID; nothing in this
		/// class tracks a muted state between them.
		/// </summary>
		public void UserPressedMute ()
		{
			if (id_userPressedMute == IntPtr.Zero)
				id_userPressedMute = JNIEnv.GetMethodID (class_ref, "userPressedMute", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedMute);
		}

		static Delegate? cb_userPressedPause;
#pragma warning disable 0169
		static Delegate GetUserPressedPauseHandler ()
		{
			if (cb_userPressedPause == null)
				cb_userPressedPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedPause);
			return cb_userPressedPause;
		}

		static void n_UserPressedPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedPause ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedPause;
		/// <summary>
		/// Forwards to userPressedPause; this is a different Java method from
		/// userPressedDisabledPauseButton above.
		/// </summary>
		public void UserPressedPause ()
		{
			if (id_userPressedPause == IntPtr.Zero)
				id_userPressedPause = JNIEnv.GetMethodID (class_ref, "userPressedPause", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedPause);
		}

		static Delegate? cb_userPressedPlay;
#pragma warning disable 0169
		static Delegate GetUserPressedPlayHandler ()
		{
			if (cb_userPressedPlay == null)
				cb_userPressedPlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedPlay);
			return cb_userPressedPlay;
		}

		static void n_UserPressedPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedPlay ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedPlay;
		/// <summary>
		/// Forwards to userPressedPlay, which is separate from userPressedDisabledPlayButton, with
		/// its own cached method ID.
		/// </summary>
		public void UserPressedPlay ()
		{
			if (id_userPressedPlay == IntPtr.Zero)
				id_userPressedPlay = JNIEnv.GetMethodID (class_ref, "userPressedPlay", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedPlay);
		}

		static Delegate? cb_userPressedStop;
#pragma warning disable 0169
		static Delegate GetUserPressedStopHandler ()
		{
			if (cb_userPressedStop == null)
				cb_userPressedStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedStop);
			return cb_userPressedStop;
		}

		static void n_UserPressedStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedStop ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedStop;
		/// <summary>
		/// Forwards to userPressedStop with no arguments.
		/// </summary>
		public void UserPressedStop ()
		{
			if (id_userPressedStop == IntPtr.Zero)
				id_userPressedStop = JNIEnv.GetMethodID (class_ref, "userPressedStop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedStop);
		}

		static Delegate? cb_userPressedTryAgain;
#pragma warning disable 0169
		static Delegate GetUserPressedTryAgainHandler ()
		{
			if (cb_userPressedTryAgain == null)
				cb_userPressedTryAgain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedTryAgain);
			return cb_userPressedTryAgain;
		}

		static void n_UserPressedTryAgain (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedTryAgain ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedTryAgain;
		/// <summary>
		/// Forwards to userPressedTryAgain with no arguments; the method ID is resolved on first
		/// use.
		/// </summary>
		public void UserPressedTryAgain ()
		{
			if (id_userPressedTryAgain == IntPtr.Zero)
				id_userPressedTryAgain = JNIEnv.GetMethodID (class_ref, "userPressedTryAgain", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedTryAgain);
		}

		static Delegate? cb_userPressedUnmute;
#pragma warning disable 0169
		static Delegate GetUserPressedUnmuteHandler ()
		{
			if (cb_userPressedUnmute == null)
				cb_userPressedUnmute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedUnmute);
			return cb_userPressedUnmute;
		}

		static void n_UserPressedUnmute (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserPressedUnmute ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedUnmute;
		/// <summary>
		/// Counterpart of UserPressedMute; it forwards to userPressedUnmute using its own cached
		/// ID.
		/// </summary>
		public void UserPressedUnmute ()
		{
			if (id_userPressedUnmute == IntPtr.Zero)
				id_userPressedUnmute = JNIEnv.GetMethodID (class_ref, "userPressedUnmute", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userPressedUnmute);
		}

		static Delegate? cb_userScrubbedTo_I;
#pragma warning disable 0169
		static Delegate GetUserScrubbedTo_IHandler ()
		{
			if (cb_userScrubbedTo_I == null)
				cb_userScrubbedTo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UserScrubbedTo_I);
			return cb_userScrubbedTo_I;
		}

		/// <summary>
		/// The scrub position arrives as a plain int and is passed straight to UserScrubbedTo.
		/// </summary>
		static void n_UserScrubbedTo_I (IntPtr jnienv, IntPtr native__this, int millis)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UserScrubbedTo (millis);
		}
#pragma warning restore 0169

		IntPtr id_userScrubbedTo_I;
		/// <summary>
		/// Forwards the position unchanged; for example, 90000 is sent to userScrubbedTo,
		/// descriptor (I)V, as 90000.
		/// </summary>
		public unsafe void UserScrubbedTo (int millis)
		{
			if (id_userScrubbedTo_I == IntPtr.Zero)
				id_userScrubbedTo_I = JNIEnv.GetMethodID (class_ref, "userScrubbedTo", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (millis);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_userScrubbedTo_I, __args);
		}

		/// <summary>
		/// Shared member table keyed by the Java interface name and this invoker type. Although it
		/// is declared last, static initialization assigns it before java_class_ref, JniPeerMembers
		/// or ThresholdType can read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener", typeof (IPlayerEventListenerInvoker));
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	/// <summary>
	/// Carries one PlayerError, the same type OnPlayerError receives. It is set in the constructor
	/// and exposed only through a getter.
	/// </summary>
	public class PlayerErrorEventArgs : global::System.EventArgs {

		public PlayerErrorEventArgs (Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError)
		{
			this.playerError = playerError;
		}

		public Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError PlayerError {
			get { return playerError; }
		}
		Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError;
	}
	/// <summary>
	/// Carries a PlayerEvent under the property name Event, while the backing field keeps the short
	/// name e.
	/// </summary>
	public class PlayerEventEventArgs : global::System.EventArgs {

		public PlayerEventEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e)
		{
			this.e = e;
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Event {
			get { return e; }
		}
		Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e;
	}
	/// <summary>
	/// Stores the marker string exactly as given to the constructor.
	/// </summary>
	public class PlayerID3MarkerEventEventArgs : global::System.EventArgs {

		public PlayerID3MarkerEventEventArgs (string marker)
		{
			this.marker = marker;
		}

		public string Marker {
			get { return marker; }
		}
		string marker;
	}
	/// <summary>
	/// Holds the time in the same int form that OnTime receives.
	/// </summary>
	public class TimeEventArgs : global::System.EventArgs {

		public TimeEventArgs (int timeInMillis)
		{
			this.timeInMillis = timeInMillis;
		}

		public int TimeInMillis {
			get { return timeInMillis; }
		}
		int timeInMillis;
	}
	/// <summary>
	/// Holds the scrub position in the same int form that UserScrubbedTo receives.
	/// </summary>
	public class UserScrubbedToEventArgs : global::System.EventArgs {

		public UserScrubbedToEventArgs (int millis)
		{
			this.millis = millis;
		}

		public int Millis {
			get { return millis; }
		}
		int millis;
	}
}
