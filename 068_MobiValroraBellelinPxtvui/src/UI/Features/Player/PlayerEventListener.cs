/*
 * Wraps a Java object that implements the player event listener interface so managed code can call
 * it, and routes calls made on the Java side back into managed implementations. Outgoing calls go
 * through the invoker's public methods. Each one looks up its Java method ID by name and JNI
 * signature on first use, caches it in a per-instance field, packs any argument into a JValue slot
 * and calls CallVoidMethod on the wrapped handle. Incoming calls arrive at the static n_
 * callbacks, which map the native receiver and argument handles back to managed objects without
 * taking ownership and forward them to the interface method. Every ID lookup uses the class
 * reference the constructor creates, and Dispose releases that reference. The EventArgs classes at
 * the end each carry one callback value: a time, a player event, a player error, a marker string
 * or a scrub position.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener", DoNotGenerateAcw=true)]
	internal class IPlayerEventListenerInvoker : global::Java.Lang.Object, IPlayerEventListener {

		/// <summary>
		/// Class reference of the Java interface itself, taken from the shared peer-members table.
		/// Validate tests instances against it. It differs from class_ref, which is the runtime
		/// class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the peer-member table declared at the bottom, so member lookups on
		/// this wrapper resolve against the listener interface's JNI name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class reference rather than the interface reference, so
		/// base-class lookups run against the concrete Java class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Comes from the same table, which was built with typeof this invoker, so it reports the
		/// invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs while the base-constructor argument is evaluated. A handle of the wrong
		/// Java type therefore throws before the base class takes it under the given ownership
		/// mode.
		/// </summary>
		public IPlayerEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns only a local reference to the object's runtime class. Local
			// references last only for the current native frame, while class_ref is reused by
			// every later method-ID lookup, so it is promoted to a global reference next.
			var __this = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__this);
			// Once the global copy exists, the temporary local class reference is freed. The
			// global one lives until Dispose.
			JNIEnv.DeleteLocalRef (__this);
		}

		/// <summary>
		/// Global class reference owned by this instance. It is zero after Dispose.
		/// </summary>
		private IntPtr class_ref;
		/// <summary>
		/// Resolves a handle through the base lookup, typed as the listener interface. The new
		/// modifier hides the inherited static GetObject of the same name.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (handle, transfer);
		}

		/// <summary>
		/// Called before the object exists, so it is static and works only on the raw handle. It
		/// returns the handle unchanged for the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// When the object does not implement the interface, the exception message names its
			// actual Java class next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerEventListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released before base.Dispose tears down the wrapped
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// This guard skips the delete when the reference is already zero. Because the next
			// line zeroes the field, a second Dispose does no second delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate shared by all instances, built once on first request.
		/// </summary>
		static Delegate cb_appHasPaused;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate bound to the Java appHasPaused method. Each callback pair below
		/// repeats this lazy create-and-cache pattern with its own field.
		/// </summary>
		static Delegate GetAppHasPausedHandler ()
		{
			// The cast picks the marshalling shape: two pointers (environment and receiver) in,
			// void out. One-argument callbacks below use the PPL variant for an object and PPI for
			// an int.
			if (cb_appHasPaused == null)
				cb_appHasPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppHasPaused);
			return cb_appHasPaused;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv is the JNI environment, and native__this is the
		/// Java object receiving the call.
		/// </summary>
		static void n_AppHasPaused (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the caller. The managed peer
			// for it is found or created and cast to the interface.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed implementation does the work, and nothing is returned to Java because
			// the signature is void.
			__this.AppHasPaused ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the Java method ID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_appHasPaused;
		/// <summary>
		/// Calls appHasPaused on the wrapped Java object. The first call resolves the ID against
		/// class_ref with signature ()V, meaning no arguments and a void return; later calls reuse
		/// it. Every no-argument method below has this shape.
		/// </summary>
		public void AppHasPaused ()
		{
			if (id_appHasPaused == IntPtr.Zero)
				id_appHasPaused = JNIEnv.GetMethodID (class_ref, "appHasPaused", "()V");
			// Without an argument array, the call passes nothing beyond the receiver handle and
			// the method ID.
			JNIEnv.CallVoidMethod (Handle, id_appHasPaused);
		}

		static Delegate cb_appHasResumed;
#pragma warning disable 0169
		static Delegate GetAppHasResumedHandler ()
		{
			if (cb_appHasResumed == null)
				cb_appHasResumed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppHasResumed);
			return cb_appHasResumed;
		}

		static void n_AppHasResumed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppHasResumed ();
		}
#pragma warning restore 0169

		IntPtr id_appHasResumed;
		public void AppHasResumed ()
		{
			if (id_appHasResumed == IntPtr.Zero)
				id_appHasResumed = JNIEnv.GetMethodID (class_ref, "appHasResumed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_appHasResumed);
		}

		static Delegate cb_appIsDestroyed;
#pragma warning disable 0169
		static Delegate GetAppIsDestroyedHandler ()
		{
			if (cb_appIsDestroyed == null)
				cb_appIsDestroyed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppIsDestroyed);
			return cb_appIsDestroyed;
		}

		static void n_AppIsDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppIsDestroyed ();
		}
#pragma warning restore 0169

		IntPtr id_appIsDestroyed;
		public void AppIsDestroyed ()
		{
			if (id_appIsDestroyed == IntPtr.Zero)
				id_appIsDestroyed = JNIEnv.GetMethodID (class_ref, "appIsDestroyed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_appIsDestroyed);
		}

		static Delegate cb_onGeoLocationPermissionResultSuccess;
#pragma warning disable 0169
		static Delegate GetOnGeoLocationPermissionResultSuccessHandler ()
		{
			if (cb_onGeoLocationPermissionResultSuccess == null)
				cb_onGeoLocationPermissionResultSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnGeoLocationPermissionResultSuccess);
			return cb_onGeoLocationPermissionResultSuccess;
		}

		static void n_OnGeoLocationPermissionResultSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGeoLocationPermissionResultSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onGeoLocationPermissionResultSuccess;
		/// <summary>
		/// Same cached-ID pattern. The name given to GetMethodID must match the Java method
		/// exactly, case included, or the lookup fails on first use.
		/// </summary>
		public void OnGeoLocationPermissionResultSuccess ()
		{
			if (id_onGeoLocationPermissionResultSuccess == IntPtr.Zero)
				id_onGeoLocationPermissionResultSuccess = JNIEnv.GetMethodID (class_ref, "onGeoLocationPermissionResultSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onGeoLocationPermissionResultSuccess);
		}

		static Delegate cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_;
#pragma warning disable 0169
		static Delegate GetOnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_Handler ()
		{
			if (cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ == null)
				cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_);
			return cb_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_;
		}

		/// <summary>
		/// Receives one object argument in addition to the receiver. Both handles are resolved to
		/// managed wrappers before the interface is called.
		/// </summary>
		static void n_OnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerError)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java error object is mapped to its managed PlayerError wrapper without taking
			// ownership of native_playerError.
			global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError> (native_playerError, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerError (playerError);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_;
		/// <summary>
		/// The signature (Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;)V declares one object
		/// argument of that Java class and no return value.
		/// </summary>
		public unsafe void OnPlayerError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError)
		{
			if (id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ == IntPtr.Zero)
				id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_ = JNIEnv.GetMethodID (class_ref, "onPlayerError", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;)V");
			// stackalloc keeps the one-slot argument array on the stack for the duration of the
			// call. Pointer use is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [1];
			// A null playerError is sent as a zero handle, which JNI delivers as Java null.
			// Otherwise the wrapper's own handle is passed, and the cast to Java.Lang.Object is
			// what exposes Handle.
			__args [0] = new JValue (playerError == null ? IntPtr.Zero : ((global::Java.Lang.Object) playerError).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_, __args);
		}

		static Delegate cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_;
#pragma warning disable 0169
		static Delegate GetOnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_Handler ()
		{
			if (cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ == null)
				cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_);
			return cb_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_;
		}

		/// <summary>
		/// Mirrors the error callback, but maps the argument to the managed PlayerEvent type.
		/// </summary>
		static void n_OnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerEvent (e);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_;
		/// <summary>
		/// Same as OnPlayerError, but with the PlayerEvent class in the signature. Keep the
		/// signature in step with the Java method, or the lookup fails.
		/// </summary>
		public unsafe void OnPlayerEvent (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e)
		{
			if (id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ == IntPtr.Zero)
				id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_ = JNIEnv.GetMethodID (class_ref, "onPlayerEvent", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null event also goes across as a zero handle, meaning Java null.
			__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_, __args);
		}

		static Delegate cb_onPlayerID3MarkerEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPlayerID3MarkerEvent_Ljava_lang_String_Handler ()
		{
			if (cb_onPlayerID3MarkerEvent_Ljava_lang_String_ == null)
				cb_onPlayerID3MarkerEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPlayerID3MarkerEvent_Ljava_lang_String_);
			return cb_onPlayerID3MarkerEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// The marker arrives as a Java string reference, not as an object wrapper.
		/// </summary>
		static void n_OnPlayerID3MarkerEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer leaves the caller
			// responsible for the incoming reference.
			string marker = JNIEnv.GetString (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayerID3MarkerEvent (marker);
		}
#pragma warning restore 0169

		IntPtr id_onPlayerID3MarkerEvent_Ljava_lang_String_;
		/// <summary>
		/// This is the one outgoing method that creates a JNI reference of its own, so it must also
		/// free that reference.
		/// </summary>
		public unsafe void OnPlayerID3MarkerEvent (string marker)
		{
			if (id_onPlayerID3MarkerEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_onPlayerID3MarkerEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPlayerID3MarkerEvent", "(Ljava/lang/String;)V");
			// NewString copies the managed text into a new Java string held by a local reference.
			IntPtr native_marker = JNIEnv.NewString (marker);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_marker);
			JNIEnv.CallVoidMethod (Handle, id_onPlayerID3MarkerEvent_Ljava_lang_String_, __args);
			// The local string reference is freed right after the call. Otherwise repeated calls
			// from one native frame would accumulate local references until the frame ends.
			JNIEnv.DeleteLocalRef (native_marker);
		}

		static Delegate cb_onTime_I;
#pragma warning disable 0169
		static Delegate GetOnTime_IHandler ()
		{
			if (cb_onTime_I == null)
				cb_onTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnTime_I);
			return cb_onTime_I;
		}

		/// <summary>
		/// A Java int arrives directly as a C# int, so it needs no handle conversion or ownership
		/// handling.
		/// </summary>
		static void n_OnTime_I (IntPtr jnienv, IntPtr native__this, int timeInMillis)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTime (timeInMillis);
		}
#pragma warning restore 0169

		IntPtr id_onTime_I;
		/// <summary>
		/// The signature (I)V declares one Java int argument and a void return.
		/// </summary>
		public unsafe void OnTime (int timeInMillis)
		{
			if (id_onTime_I == IntPtr.Zero)
				id_onTime_I = JNIEnv.GetMethodID (class_ref, "onTime", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// For example, OnTime(1500) stores 1500 in slot 0 as a JNI int, and the Java object
			// receives onTime(1500). No range check is applied, so negative values pass through as
			// well.
			__args [0] = new JValue (timeInMillis);
			JNIEnv.CallVoidMethod (Handle, id_onTime_I, __args);
		}

		static Delegate cb_userPressedDisabledFastForwardButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledFastForwardButtonHandler ()
		{
			if (cb_userPressedDisabledFastForwardButton == null)
				cb_userPressedDisabledFastForwardButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledFastForwardButton);
			return cb_userPressedDisabledFastForwardButton;
		}

		static void n_UserPressedDisabledFastForwardButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedDisabledFastForwardButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledFastForwardButton;
		/// <summary>
		/// Same no-argument pattern. The same applies to the other userPressed methods that follow,
		/// each with its own cached ID field.
		/// </summary>
		public void UserPressedDisabledFastForwardButton ()
		{
			if (id_userPressedDisabledFastForwardButton == IntPtr.Zero)
				id_userPressedDisabledFastForwardButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledFastForwardButton", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedDisabledFastForwardButton);
		}

		static Delegate cb_userPressedDisabledPauseButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledPauseButtonHandler ()
		{
			if (cb_userPressedDisabledPauseButton == null)
				cb_userPressedDisabledPauseButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledPauseButton);
			return cb_userPressedDisabledPauseButton;
		}

		static void n_UserPressedDisabledPauseButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedDisabledPauseButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledPauseButton;
		public void UserPressedDisabledPauseButton ()
		{
			if (id_userPressedDisabledPauseButton == IntPtr.Zero)
				id_userPressedDisabledPauseButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledPauseButton", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedDisabledPauseButton);
		}

		static Delegate cb_userPressedDisabledPlayButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledPlayButtonHandler ()
		{
			if (cb_userPressedDisabledPlayButton == null)
				cb_userPressedDisabledPlayButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledPlayButton);
			return cb_userPressedDisabledPlayButton;
		}

		static void n_UserPressedDisabledPlayButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedDisabledPlayButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledPlayButton;
		public void UserPressedDisabledPlayButton ()
		{
			if (id_userPressedDisabledPlayButton == IntPtr.Zero)
				id_userPressedDisabledPlayButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledPlayButton", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedDisabledPlayButton);
		}

		static Delegate cb_userPressedDisabledRewindButton;
#pragma warning disable 0169
		static Delegate GetUserPressedDisabledRewindButtonHandler ()
		{
			if (cb_userPressedDisabledRewindButton == null)
				cb_userPressedDisabledRewindButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedDisabledRewindButton);
			return cb_userPressedDisabledRewindButton;
		}

		static void n_UserPressedDisabledRewindButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedDisabledRewindButton ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedDisabledRewindButton;
		public void UserPressedDisabledRewindButton ()
		{
			if (id_userPressedDisabledRewindButton == IntPtr.Zero)
				id_userPressedDisabledRewindButton = JNIEnv.GetMethodID (class_ref, "userPressedDisabledRewindButton", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedDisabledRewindButton);
		}

		static Delegate cb_userPressedGoToLive;
#pragma warning disable 0169
		static Delegate GetUserPressedGoToLiveHandler ()
		{
			if (cb_userPressedGoToLive == null)
				cb_userPressedGoToLive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedGoToLive);
			return cb_userPressedGoToLive;
		}

		static void n_UserPressedGoToLive (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedGoToLive ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedGoToLive;
		/// <summary>
		/// Like the others, the ID is cached per instance, so a second invoker for the same Java
		/// object looks it up again.
		/// </summary>
		public void UserPressedGoToLive ()
		{
			if (id_userPressedGoToLive == IntPtr.Zero)
				id_userPressedGoToLive = JNIEnv.GetMethodID (class_ref, "userPressedGoToLive", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedGoToLive);
		}

		static Delegate cb_userPressedMute;
#pragma warning disable 0169
		static Delegate GetUserPressedMuteHandler ()
		{
			if (cb_userPressedMute == null)
				cb_userPressedMute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedMute);
			return cb_userPressedMute;
		}

		static void n_UserPressedMute (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedMute ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedMute;
		public void UserPressedMute ()
		{
			if (id_userPressedMute == IntPtr.Zero)
				id_userPressedMute = JNIEnv.GetMethodID (class_ref, "userPressedMute", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedMute);
		}

		static Delegate cb_userPressedPause;
#pragma warning disable 0169
		static Delegate GetUserPressedPauseHandler ()
		{
			if (cb_userPressedPause == null)
				cb_userPressedPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedPause);
			return cb_userPressedPause;
		}

		static void n_UserPressedPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedPause ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedPause;
		public void UserPressedPause ()
		{
			if (id_userPressedPause == IntPtr.Zero)
				id_userPressedPause = JNIEnv.GetMethodID (class_ref, "userPressedPause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedPause);
		}

		static Delegate cb_userPressedPlay;
#pragma warning disable 0169
		static Delegate GetUserPressedPlayHandler ()
		{
			if (cb_userPressedPlay == null)
				cb_userPressedPlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedPlay);
			return cb_userPressedPlay;
		}

		static void n_UserPressedPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedPlay ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedPlay;
		public void UserPressedPlay ()
		{
			if (id_userPressedPlay == IntPtr.Zero)
				id_userPressedPlay = JNIEnv.GetMethodID (class_ref, "userPressedPlay", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedPlay);
		}

		static Delegate cb_userPressedStop;
#pragma warning disable 0169
		static Delegate GetUserPressedStopHandler ()
		{
			if (cb_userPressedStop == null)
				cb_userPressedStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedStop);
			return cb_userPressedStop;
		}

		static void n_UserPressedStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedStop ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedStop;
		public void UserPressedStop ()
		{
			if (id_userPressedStop == IntPtr.Zero)
				id_userPressedStop = JNIEnv.GetMethodID (class_ref, "userPressedStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedStop);
		}

		static Delegate cb_userPressedTryAgain;
#pragma warning disable 0169
		static Delegate GetUserPressedTryAgainHandler ()
		{
			if (cb_userPressedTryAgain == null)
				cb_userPressedTryAgain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedTryAgain);
			return cb_userPressedTryAgain;
		}

		static void n_UserPressedTryAgain (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedTryAgain ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedTryAgain;
		public void UserPressedTryAgain ()
		{
			if (id_userPressedTryAgain == IntPtr.Zero)
				id_userPressedTryAgain = JNIEnv.GetMethodID (class_ref, "userPressedTryAgain", "()V");
			// The call returns after the Java method completes, since CallVoidMethod is
			// synchronous.
			JNIEnv.CallVoidMethod (Handle, id_userPressedTryAgain);
		}

		static Delegate cb_userPressedUnmute;
#pragma warning disable 0169
		static Delegate GetUserPressedUnmuteHandler ()
		{
			if (cb_userPressedUnmute == null)
				cb_userPressedUnmute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UserPressedUnmute);
			return cb_userPressedUnmute;
		}

		static void n_UserPressedUnmute (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserPressedUnmute ();
		}
#pragma warning restore 0169

		IntPtr id_userPressedUnmute;
		public void UserPressedUnmute ()
		{
			if (id_userPressedUnmute == IntPtr.Zero)
				id_userPressedUnmute = JNIEnv.GetMethodID (class_ref, "userPressedUnmute", "()V");
			JNIEnv.CallVoidMethod (Handle, id_userPressedUnmute);
		}

		static Delegate cb_userScrubbedTo_I;
#pragma warning disable 0169
		static Delegate GetUserScrubbedTo_IHandler ()
		{
			if (cb_userScrubbedTo_I == null)
				cb_userScrubbedTo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UserScrubbedTo_I);
			return cb_userScrubbedTo_I;
		}

		/// <summary>
		/// The int scrub position is forwarded unchanged to the managed UserScrubbedTo.
		/// </summary>
		static void n_UserScrubbedTo_I (IntPtr jnienv, IntPtr native__this, int millis)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserScrubbedTo (millis);
		}
#pragma warning restore 0169

		IntPtr id_userScrubbedTo_I;
		/// <summary>
		/// Uses the same (I)V shape as OnTime. For example, UserScrubbedTo(30000) sends 30000 in
		/// slot 0 to the Java userScrubbedTo.
		/// </summary>
		public unsafe void UserScrubbedTo (int millis)
		{
			if (id_userScrubbedTo_I == IntPtr.Zero)
				id_userScrubbedTo_I = JNIEnv.GetMethodID (class_ref, "userScrubbedTo", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (millis);
			JNIEnv.CallVoidMethod (Handle, id_userScrubbedTo_I, __args);
		}

		/// <summary>
		/// The static readonly initializer runs in the type initializer, before any static member
		/// such as java_class_ref or Validate is used. Its position at the end of the class
		/// therefore does not matter. The JNI type name uses slashes instead of dots.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener", typeof (IPlayerEventListenerInvoker));
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	/// <summary>
	/// Read-only carrier for a millisecond time set once in the constructor. No range check is
	/// made.
	/// </summary>
	public class TimeEventArgs : global::System.EventArgs
	{
		public TimeEventArgs (int timeInMillis)
		{
			this.timeInMillis = timeInMillis;
		}

		/// <summary>
		/// Backing field, written only by the constructor.
		/// </summary>
		int timeInMillis;
		public int TimeInMillis {
			get { return timeInMillis; }
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	/// <summary>
	/// Holds the PlayerEvent exactly as given, null included. It is exposed through the Event
	/// property.
	/// </summary>
	public class PlayerEventEventArgs : global::System.EventArgs
	{
		public PlayerEventEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e)
		{
			this.e = e;
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e;
		public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent Event {
			get { return e; }
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	/// <summary>
	/// Holds the PlayerError reference as given, with no copy and no null check.
	/// </summary>
	public class PlayerErrorEventArgs : global::System.EventArgs
	{
		public PlayerErrorEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError)
		{
			this.playerError = playerError;
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError PlayerError {
			get { return playerError; }
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	/// <summary>
	/// Carries the marker string unchanged. A null passed in is returned as null.
	/// </summary>
	public class PlayerID3MarkerEventEventArgs : global::System.EventArgs
	{
		public PlayerID3MarkerEventEventArgs (string marker)
		{
			this.marker = marker;
		}

		string marker;
		public string Marker {
			get { return marker; }
		}
	}
}

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	/// <summary>
	/// Carries a millisecond scrub position as given. No range check is made.
	/// </summary>
	public class UserScrubbedToEventArgs : global::System.EventArgs
	{
		public UserScrubbedToEventArgs (int millis)
		{
			this.millis = millis;
		}

		int millis;
		public int Millis {
			get { return millis; }
		}
	}
}
