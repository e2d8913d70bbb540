/*
 * Wraps a Java object of the interface type
 * mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManagerItem so managed code can drive
 * it, forwarding each property and method across JNI to that Java instance. Calls run in two
 * directions: the public members call from managed code into Java, while each static n_ method
 * takes a call from Java, finds the managed peer for the Java handle and calls the matching
 * managed member. Each Get…Handler method creates the delegate for its n_ method on first request
 * and caches it in a static field. The older members look up method IDs against class_ref, a
 * global reference to the instance's runtime class that the constructor takes and Dispose frees,
 * and cache those IDs per instance. The newer members pass a "name.signature" string to the shared
 * _members table instead. Construction throws if the handle is not an instance of the interface.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManagerItem</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManagerItem", DoNotGenerateAcw=true)]
	internal class IBasePlayerManagerItemInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem {
		/// <summary>
		/// One peer-member table per type, shared by every instance. It supplies the interface
		/// class handle, the JniPeerMembers override and the InstanceMethods lookup that the newer
		/// members use to invoke Java methods by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerManagerItem", typeof (IBasePlayerManagerItemInvoker));

		/// <summary>
		/// This is the handle of the Java interface class itself, not of any implementing class.
		/// Validate uses it to check that an incoming object implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared table lets the base Java.Lang.Object machinery and the
		/// InstanceMethods calls below resolve members against this interface type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This returns the per-instance runtime class held in class_ref rather than the interface
		/// class. It reads IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. Every GetMethodID
		/// call in the older members resolves against it, so the IDs belong to the real
		/// implementing class. It is IntPtr.Zero only after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle. The transfer value decides whether the
		/// caller's JNI reference is taken over and released or left alone.
		/// </summary>
		public static new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so the check happens before the base
		/// class takes ownership of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the Java object does not implement the interface, this throws. The message names
			// the object's actual Java class and the expected interface, for example "Unable to
			// convert instance of type 'x.Y' to type 'mobi.valrora...BasePlayerManagerItem'".
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerManagerItem"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose call from deleting the same global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// After this, ThresholdClass returns zero, and any later GetMethodID lookup would be
			// made against a zero class.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Construction order matters here. Validate runs first, then the base class binds Handle,
		/// and only then can GetObjectClass be called on Handle.
		/// </summary>
		public IBasePlayerManagerItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class is promoted to a global reference so the cached method-ID lookups in later
			// calls still have a valid class.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists. Deleting it
			// keeps the local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java calls for isInUsage. It is built once on the first
		/// GetIsInUsageHandler call and reused after that.
		/// </summary>
		static Delegate cb_isInUsage;
#pragma warning disable 0169
		static Delegate GetIsInUsageHandler ()
		{
			if (cb_isInUsage == null)
				cb_isInUsage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInUsage);
			return cb_isInUsage;
		}

		/// <summary>
		/// Java passes its own reference to the object. DoNotTransfer leaves that reference with
		/// the JNI call frame instead of having GetObject release it.
		/// </summary>
		static bool n_IsInUsage (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean result goes back to Java as a JNI boolean through the _JniMarshal_PP_Z
			// delegate shape.
			return __this.InUsage;
		}
#pragma warning restore 0169

		static Delegate cb_setInUsage_Z;
#pragma warning disable 0169
		static Delegate GetSetInUsage_ZHandler ()
		{
			if (cb_setInUsage_Z == null)
				cb_setInUsage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInUsage_Z);
			return cb_setInUsage_Z;
		}

		static void n_SetInUsage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InUsage = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance and stay IntPtr.Zero until the first getter or setter
		/// call resolves them.
		/// </summary>
		IntPtr id_isInUsage;
		IntPtr id_setInUsage_Z;
		public unsafe bool InUsage {
			get {
				// The signature "()Z" selects the no-argument isInUsage that returns boolean.
				if (id_isInUsage == IntPtr.Zero)
					id_isInUsage = JNIEnv.GetMethodID (class_ref, "isInUsage", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isInUsage);
			}
			set {
				if (id_setInUsage_Z == IntPtr.Zero)
					id_setInUsage_Z = JNIEnv.GetMethodID (class_ref, "setInUsage", "(Z)V");
				// A one-slot argument array is allocated on the stack. It lives only for this call
				// and needs no freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The signature "(Z)V" used in the lookup above must match this one-boolean
				// argument layout.
				JNIEnv.CallVoidMethod (Handle, id_setInUsage_Z, __args);
			}
		}

		static Delegate cb_getPlayerEventListener;
#pragma warning disable 0169
		static Delegate GetGetPlayerEventListenerHandler ()
		{
			if (cb_getPlayerEventListener == null)
				cb_getPlayerEventListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerEventListener);
			return cb_getPlayerEventListener;
		}

		/// <summary>
		/// Forwards a Java call to getPlayerEventListener on to the managed peer's
		/// PlayerEventListener property.
		/// </summary>
		static IntPtr n_GetPlayerEventListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the listener, which is what a
			// JNI method returning an object is expected to give back.
			return JNIEnv.ToLocalJniHandle (__this.PlayerEventListener);
		}
#pragma warning restore 0169

		static Delegate cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
#pragma warning disable 0169
		static Delegate GetSetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler ()
		{
			if (cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ == null)
				cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_);
			return cb_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
		}

		/// <summary>
		/// Java calls this for setPlayerEventListener. Both the target object and the listener are
		/// resolved without taking over the references Java passed.
		/// </summary>
		static void n_SetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java null arrives as a zero handle and becomes a null listener before it reaches
			// the property setter.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener value = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.PlayerEventListener = value;
		}
#pragma warning restore 0169

		IntPtr id_getPlayerEventListener;
		IntPtr id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
		/// <summary>
		/// This property pairs Java's getPlayerEventListener and setPlayerEventListener. It is
		/// separate from SetEventListener below, which calls setEventListener.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener PlayerEventListener {
			get {
				if (id_getPlayerEventListener == IntPtr.Zero)
					id_getPlayerEventListener = JNIEnv.GetMethodID (class_ref, "getPlayerEventListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;");
				// CallObjectMethod returns a local reference. TransferLocalRef makes GetObject
				// take ownership of it, so it is released after the peer is found or created.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (JNIEnv.CallObjectMethod (Handle, id_getPlayerEventListener), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ == IntPtr.Zero)
					id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ = JNIEnv.GetMethodID (class_ref, "setPlayerEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V");
				JValue* __args = stackalloc JValue [1];
				// A null listener is passed to Java as a zero handle, which Java sees as null. Any
				// other value is cast to Java.Lang.Object to reach its JNI handle.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_, __args);
			}
		}

		static Delegate cb_cleanup;
#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Lets Java trigger the managed Cleanup on the peer object.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		IntPtr id_cleanup;
		/// <summary>
		/// Calls Java's no-argument cleanup on the wrapped object. It returns nothing.
		/// </summary>
		public unsafe void Cleanup ()
		{
			if (id_cleanup == IntPtr.Zero)
				id_cleanup = JNIEnv.GetMethodID (class_ref, "cleanup", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cleanup);
		}

		static Delegate cb_goToPosition_I;
#pragma warning disable 0169
		static Delegate GetGoToPosition_IHandler ()
		{
			if (cb_goToPosition_I == null)
				cb_goToPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_GoToPosition_I);
			return cb_goToPosition_I;
		}

		/// <summary>
		/// The int that Java passes is handed to GoToPosition unchanged.
		/// </summary>
		static void n_GoToPosition_I (IntPtr jnienv, IntPtr native__this, int timestamp)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoToPosition (timestamp);
		}
#pragma warning restore 0169

		IntPtr id_goToPosition_I;
		/// <summary>
		/// Seeks the Java player through goToPosition with signature "(I)V". The timestamp is
		/// passed as a Java int with no conversion or range check.
		/// </summary>
		public unsafe void GoToPosition (int timestamp)
		{
			if (id_goToPosition_I == IntPtr.Zero)
				id_goToPosition_I = JNIEnv.GetMethodID (class_ref, "goToPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timestamp);
			JNIEnv.CallVoidMethod (Handle, id_goToPosition_I, __args);
		}

		static Delegate cb_load_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			if (cb_load_Ljava_lang_String_ == null)
				cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Load_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_;
		}

		/// <summary>
		/// Here the peer is resolved as IBasePlayerManagerItemInvoker rather than the interface
		/// type, because Load(string) is reachable only through this class.
		/// </summary>
		static void n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			// The built (148) BasePlayerInterface no longer declares this overload; it stands on the invoker only.
			IBasePlayerManagerItemInvoker __this = global::Java.Lang.Object.GetObject<IBasePlayerManagerItemInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer leaves Java's
			// reference alone.
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.Load (url);
		}
#pragma warning restore 0169

		IntPtr id_load_Ljava_lang_String_;
		/// <summary>
		/// Converts url into a new Java string, calls the one-argument Java load, then deletes that
		/// string's local reference.
		/// </summary>
		public unsafe void Load (string url)
		{
			if (id_load_Ljava_lang_String_ == IntPtr.Zero)
				id_load_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/lang/String;)V");
			// NewString creates a local reference that this method owns and must delete itself.
			IntPtr native_url = JNIEnv.NewString (url);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_url);
			JNIEnv.CallVoidMethod (Handle, id_load_Ljava_lang_String_, __args);
			// Deleting the reference only after CallVoidMethod has returned keeps the string alive
			// while Java uses it.
			JNIEnv.DeleteLocalRef (native_url);
		}

		static Delegate cb_mute;
#pragma warning disable 0169
		static Delegate GetMuteHandler ()
		{
			if (cb_mute == null)
				cb_mute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Mute);
			return cb_mute;
		}

		static void n_Mute (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute ();
		}
#pragma warning restore 0169

		IntPtr id_mute;
		/// <summary>
		/// Calls Java's mute with no arguments.
		/// </summary>
		public unsafe void Mute ()
		{
			if (id_mute == IntPtr.Zero)
				id_mute = JNIEnv.GetMethodID (class_ref, "mute", "()V");
			JNIEnv.CallVoidMethod (Handle, id_mute);
		}

		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		/// <summary>
		/// Calls Java's pause with no arguments.
		/// </summary>
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		static Delegate cb_play_I;
#pragma warning disable 0169
		static Delegate GetPlay_IHandler ()
		{
			if (cb_play_I == null)
				cb_play_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Play_I);
			return cb_play_I;
		}

		/// <summary>
		/// As with n_Load above, the peer is resolved as the invoker so the int overload of Play
		/// can be reached.
		/// </summary>
		static void n_Play_I (IntPtr jnienv, IntPtr native__this, int startPositionMilliSeconds)
		{
			// The built (148) BasePlayerInterface no longer declares this overload; it stands on the invoker only.
			IBasePlayerManagerItemInvoker __this = global::Java.Lang.Object.GetObject<IBasePlayerManagerItemInvoker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play (startPositionMilliSeconds);
		}
#pragma warning restore 0169

		IntPtr id_play_I;
		/// <summary>
		/// The JNI signature "(I)V" is what sets this overload apart from the parameterless Play
		/// further down. For example, Play(5000) passes the int 5000 straight to Java's play(int).
		/// </summary>
		public unsafe void Play (int startPositionMilliSeconds)
		{
			if (id_play_I == IntPtr.Zero)
				id_play_I = JNIEnv.GetMethodID (class_ref, "play", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (startPositionMilliSeconds);
			JNIEnv.CallVoidMethod (Handle, id_play_I, __args);
		}

		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		/// <summary>
		/// Calls Java's resume with no arguments.
		/// </summary>
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resume);
		}

		static Delegate cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
#pragma warning disable 0169
		static Delegate GetSetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler ()
		{
			if (cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ == null)
				cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_);
			return cb_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
		}

		/// <summary>
		/// Java calls this for setEventListener. The listener handle is resolved the same way as in
		/// the setPlayerEventListener callback.
		/// </summary>
		static void n_SetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener listener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_;
		/// <summary>
		/// Calls setEventListener, a different Java method from setPlayerEventListener, which the
		/// PlayerEventListener setter uses even though the parameter type is the same.
		/// </summary>
		public unsafe void SetEventListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener listener)
		{
			if (id_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ == IntPtr.Zero)
				id_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener becomes a zero handle, which Java receives as null.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_, __args);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// Calls Java's stop with no arguments.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

		static Delegate cb_unmute;
#pragma warning disable 0169
		static Delegate GetUnmuteHandler ()
		{
			if (cb_unmute == null)
				cb_unmute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unmute);
			return cb_unmute;
		}

		static void n_Unmute (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unmute ();
		}
#pragma warning restore 0169

		IntPtr id_unmute;
		/// <summary>
		/// Calls Java's unmute with no arguments.
		/// </summary>
		public unsafe void Unmute ()
		{
			if (id_unmute == IntPtr.Zero)
				id_unmute = JNIEnv.GetMethodID (class_ref, "unmute", "()V");
			JNIEnv.CallVoidMethod (Handle, id_unmute);
		}


		// Members of BasePlayerInterface in its built (148) form that the older calls above do not cover.

		static Delegate? cb_getAudioOptionsLiveData;
		#pragma warning disable 0169
		/// <summary>
		/// The newer members declare their delegate caches as nullable but fill them the same way:
		/// lazily, on first request.
		/// </summary>
		static Delegate GetGetAudioOptionsLiveDataHandler ()
		{
			if (cb_getAudioOptionsLiveData == null)
				cb_getAudioOptionsLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudioOptionsLiveData);
			return cb_getAudioOptionsLiveData;
		}

		static IntPtr n_GetAudioOptionsLiveData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LiveData instance is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AudioOptionsLiveData);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Unlike the older members, this property keeps no per-instance method ID. The Register
		/// attribute on the getter links Java's getAudioOptionsLiveData to
		/// GetGetAudioOptionsLiveDataHandler.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData? AudioOptionsLiveData {
			[Register ("getAudioOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetAudioOptionsLiveDataHandler")]
			get {
				// The id string is the Java name and JNI signature joined by a dot. It must match
				// the Java declaration exactly, or the lookup fails.
				const string __id = "getAudioOptionsLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					// A null argument pointer is passed because the Java method takes no
					// parameters.
					JniArgumentValue* __args = null;
					// InvokeAbstractObjectMethod resolves the method through the shared _members
					// table and returns the result as a local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// TransferLocalRef makes GetObject take over that local reference. A null Java
					// result comes back as null here.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getCurrentAudioOption;
		#pragma warning disable 0169
		static Delegate GetGetCurrentAudioOptionHandler ()
		{
			if (cb_getCurrentAudioOption == null)
				cb_getCurrentAudioOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentAudioOption);
			return cb_getCurrentAudioOption;
		}

		static IntPtr n_GetCurrentAudioOption (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The current AudioOption is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CurrentAudioOption);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getCurrentAudioOption through the shared member table. Ownership follows
		/// the same pattern as AudioOptionsLiveData.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? CurrentAudioOption {
			[Register ("getCurrentAudioOption", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;", "GetGetCurrentAudioOptionHandler")]
			get {
				const string __id = "getCurrentAudioOption.()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getCurrentSubtitleOption;
		#pragma warning disable 0169
		static Delegate GetGetCurrentSubtitleOptionHandler ()
		{
			if (cb_getCurrentSubtitleOption == null)
				cb_getCurrentSubtitleOption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentSubtitleOption);
			return cb_getCurrentSubtitleOption;
		}

		static IntPtr n_GetCurrentSubtitleOption (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The current SubtitleOption is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CurrentSubtitleOption);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Reads Java's getCurrentSubtitleOption. The returned local reference is taken over by
		/// GetObject.
		/// </summary>
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? CurrentSubtitleOption {
			[Register ("getCurrentSubtitleOption", "()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;", "GetGetCurrentSubtitleOptionHandler")]
			get {
				const string __id = "getCurrentSubtitleOption.()Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getSubtitleOptionsLiveData;
		#pragma warning disable 0169
		static Delegate GetGetSubtitleOptionsLiveDataHandler ()
		{
			if (cb_getSubtitleOptionsLiveData == null)
				cb_getSubtitleOptionsLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubtitleOptionsLiveData);
			return cb_getSubtitleOptionsLiveData;
		}

		static IntPtr n_GetSubtitleOptionsLiveData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The subtitle LiveData is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SubtitleOptionsLiveData);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Works like AudioOptionsLiveData but calls getSubtitleOptionsLiveData.
		/// </summary>
		public unsafe global::AndroidX.Lifecycle.LiveData? SubtitleOptionsLiveData {
			[Register ("getSubtitleOptionsLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetSubtitleOptionsLiveDataHandler")]
			get {
				const string __id = "getSubtitleOptionsLiveData.()Landroidx/lifecycle/LiveData;";
				try {
					JniArgumentValue* __args = null;
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_load_Ljava_lang_String_Ljava_lang_String_I;
		#pragma warning disable 0169
		static Delegate GetLoad_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_load_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_load_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_Load_Ljava_lang_String_Ljava_lang_String_I);
			return cb_load_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings, and the int start position is passed
		/// through as it arrives.
		/// </summary>
		static void n_Load_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_licenseServer, int native_startPositionMilliSeconds)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			var licenseServer = JNIEnv.GetString (native_licenseServer, JniHandleOwnership.DoNotTransfer);
			var startPositionMilliSeconds = native_startPositionMilliSeconds;
			// This call resolves to the three-argument Load, so it is told apart from the
			// one-argument overload by its parameter list.
			__this.Load (url, licenseServer, startPositionMilliSeconds);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The empty third Register argument names no connector handler for this method.
		/// </summary>
		[Register ("load", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe void Load (string? url, string? licenseServer, int startPositionMilliSeconds)
		{
			const string __id = "load.(Ljava/lang/String;Ljava/lang/String;I)V";
			// Each string becomes a local reference that this method owns.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_licenseServer = JNIEnv.NewString (licenseServer);
			// The try/finally releases both string references even if the Java call throws.
			try {
				// Arguments are placed in the order of the JNI signature. For example, Load("u",
				// "s", 5000) fills the slots with the url reference, the licenseServer reference
				// and 5000.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_licenseServer);
				__args [2] = new JniArgumentValue (startPositionMilliSeconds);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both local references are deleted only after the Java call has returned, so Java
				// can still read them during the call.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_licenseServer);
			}
		}

		static Delegate? cb_play;
		#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Play);
			return cb_play;
		}

		/// <summary>
		/// Forwards Java's parameterless play to the managed Play().
		/// </summary>
		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// The signature "()V" sets this method apart from Play(int), which uses "(I)V".
		/// </summary>
		[Register ("play", "()V", "")]
		public unsafe void Play ()
		{
			const string __id = "play.()V";
			try {
				// A null argument pointer is passed because the Java method takes no parameters.
				JniArgumentValue* __args = null;
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_selectAudioTrack_I;
		#pragma warning disable 0169
		static Delegate GetSelectAudioTrack_IHandler ()
		{
			if (cb_selectAudioTrack_I == null)
				cb_selectAudioTrack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SelectAudioTrack_I);
			return cb_selectAudioTrack_I;
		}

		/// <summary>
		/// The track id passes through from Java unchanged.
		/// </summary>
		static void n_SelectAudioTrack_I (IntPtr jnienv, IntPtr native__this, int native_audioTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var audioTrackId = native_audioTrackId;
			__this.SelectAudioTrack (audioTrackId);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls selectAudioTrack with the id as a Java int. The id is not checked or mapped on the
		/// managed side.
		/// </summary>
		[Register ("selectAudioTrack", "(I)V", "")]
		public unsafe void SelectAudioTrack (int audioTrackId)
		{
			const string __id = "selectAudioTrack.(I)V";
			try {
				// A single stack slot holds the int argument for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (audioTrackId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_selectSubtitlesTrack_I;
		#pragma warning disable 0169
		static Delegate GetSelectSubtitlesTrack_IHandler ()
		{
			if (cb_selectSubtitlesTrack_I == null)
				cb_selectSubtitlesTrack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SelectSubtitlesTrack_I);
			return cb_selectSubtitlesTrack_I;
		}

		/// <summary>
		/// The subtitles track id passes through from Java unchanged.
		/// </summary>
		static void n_SelectSubtitlesTrack_I (IntPtr jnienv, IntPtr native__this, int native_subtitlesTrackId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var subtitlesTrackId = native_subtitlesTrackId;
			__this.SelectSubtitlesTrack (subtitlesTrackId);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls selectSubtitlesTrack with the id as a Java int, the same way SelectAudioTrack
		/// does.
		/// </summary>
		[Register ("selectSubtitlesTrack", "(I)V", "")]
		public unsafe void SelectSubtitlesTrack (int subtitlesTrackId)
		{
			const string __id = "selectSubtitlesTrack.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (subtitlesTrackId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setDRMDeviceIdHeader_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler ()
		{
			if (cb_setDRMDeviceIdHeader_Ljava_lang_String_ == null)
				cb_setDRMDeviceIdHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDRMDeviceIdHeader_Ljava_lang_String_);
			return cb_setDRMDeviceIdHeader_Ljava_lang_String_;
		}

		/// <summary>
		/// The deviceId Java string is copied into a managed string before being forwarded.
		/// </summary>
		static void n_SetDRMDeviceIdHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerManagerItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
			__this.SetDRMDeviceIdHeader (deviceId);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls setDRMDeviceIdHeader with deviceId converted to a Java string.
		/// </summary>
		[Register ("setDRMDeviceIdHeader", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDRMDeviceIdHeader (string? deviceId)
		{
			const string __id = "setDRMDeviceIdHeader.(Ljava/lang/String;)V";
			// This local reference belongs to the method and is released in the finally block.
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the reference in finally frees it whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}
	}
}
