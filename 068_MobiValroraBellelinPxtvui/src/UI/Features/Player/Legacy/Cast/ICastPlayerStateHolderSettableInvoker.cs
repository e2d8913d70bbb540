/*
 * Wraps a Java object that implements the Java interface CastPlayerStateHolderSettable so that
 * managed code can call its setters and error callbacks through JNI. Each public method looks up a
 * JNI method ID on the wrapped object's runtime class the first time it runs, packs its single
 * argument into a stack-allocated JValue, and calls the Java method on the object's handle. Each
 * static n_ method handles calls in the other direction: given raw JNI handles, it finds the
 * managed peer and calls the matching interface method. Its Get...Handler partner creates the
 * delegate for it and caches it. All method ID lookups share the class reference that the
 * constructor creates and Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast {
	/// <summary>
	/// Ties this type to the Java interface name. DoNotGenerateAcw=true means no Java callable
	/// wrapper class is produced for it, since it only forwards calls to a Java object that already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderSettable", DoNotGenerateAcw=true)]
	internal class ICastPlayerStateHolderSettableInvoker : global::Java.Lang.Object, ICastPlayerStateHolderSettable {
		/// <summary>
		/// Peer member table keyed by the Java interface name and shared by every instance;
		/// java_class_ref and JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderSettable", typeof (ICastPlayerStateHolderSettableInvoker));

		/// <summary>
		/// Handle of the interface class itself, which Validate uses to test instances; unlike
		/// class_ref, it is not the concrete class of any particular object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete Java class of the wrapped object rather than the interface, taken
		/// from the per-instance class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance. It is
		/// created in the constructor, used for every GetMethodID call, and deleted in Dispose.
		/// Zero means it is not yet set or has already been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer decides whether the returned wrapper
		/// takes over the JNI reference or leaves it with the caller.
		/// </summary>
		public static ICastPlayerStateHolderSettable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any peer is built. The
		/// message names the object's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.CastPlayerStateHolderSettable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Prevents deleting the reference twice if Dispose runs more than once; zeroing it
			// afterward makes a second call skip this step.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, and the base type then handles the object
			// handle itself.
			base.Dispose (disposing);
		}

		public ICastPlayerStateHolderSettableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives as long as this invoker, and
			// the local slot is then freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of onErrorReceived. The field is static, so once
		/// created, one delegate serves every object.
		/// </summary>
		static Delegate cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterward. Wrapping
		/// n_OnErrorReceived in _JniMarshal_PPL_V matches its shape: env, this and an object
		/// handle, with no return value.
		/// </summary>
		static Delegate GetOnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_));
			return cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. DoNotTransfer is used for both handles because
		/// they belong to the caller's JNI frame, and the wrappers must not take them over. The
		/// call then dispatches through the interface, so whichever managed object is registered
		/// for native__this receives it.
		/// </summary>
		static void n_OnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorReceived (p0);
		}

		/// <summary>
		/// Method ID cache held per instance, because it is resolved against this instance's
		/// class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		/// <summary>
		/// Looks up the ID only on the first call, then invokes the Java method. A null p0 is sent
		/// as IntPtr.Zero, which is the JNI null reference.
		/// </summary>
		public unsafe void OnErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0)
		{
			if (id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == IntPtr.Zero)
				id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V");
			// One slot for the single argument. Stack memory needs no cleanup and is reclaimed
			// when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calling on the instance handle with an ID taken from its own class gives ordinary
			// Java virtual dispatch to the object's implementation.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_, __args);
		}

		/// <summary>
		/// Same pairing as onErrorReceived, but for the fatal error path; the two differ only in
		/// the Java method they reach.
		/// </summary>
		static Delegate cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		static Delegate GetOnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
		{
			if (cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
				cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_));
			return cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		}

		/// <summary>
		/// Mirrors n_OnErrorReceived: both handles are borrowed from the caller's frame, and the
		/// ErrorType argument is resolved to its managed peer before dispatch.
		/// </summary>
		static void n_OnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFatalErrorReceived (p0);
		}

		IntPtr id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
		/// <summary>
		/// Follows OnErrorReceived step for step, but targets onFatalErrorReceived. The signature
		/// string must match the Java declaration for the method ID lookup to find it.
		/// </summary>
		public unsafe void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType p0)
		{
			if (id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == IntPtr.Zero)
				id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_, __args);
		}

		static Delegate cb_setCurrentAiringIsLiveAiring_Z;
		static Delegate GetSetCurrentAiringIsLiveAiring_ZHandler ()
		{
			if (cb_setCurrentAiringIsLiveAiring_Z == null)
				cb_setCurrentAiringIsLiveAiring_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCurrentAiringIsLiveAiring_Z));
			return cb_setCurrentAiringIsLiveAiring_Z;
		}

		/// <summary>
		/// A primitive argument arrives as a plain value, so only the target object needs a peer
		/// lookup here.
		/// </summary>
		static void n_SetCurrentAiringIsLiveAiring_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentAiringIsLiveAiring (p0);
		}

		IntPtr id_setCurrentAiringIsLiveAiring_Z;
		/// <summary>
		/// The JNI signature (Z)V declares one boolean parameter and a void return. The bool goes
		/// straight into the JValue, so there is no null case to map.
		/// </summary>
		public unsafe void SetCurrentAiringIsLiveAiring (bool p0)
		{
			if (id_setCurrentAiringIsLiveAiring_Z == IntPtr.Zero)
				id_setCurrentAiringIsLiveAiring_Z = JNIEnv.GetMethodID (class_ref, "setCurrentAiringIsLiveAiring", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setCurrentAiringIsLiveAiring_Z, __args);
		}

		static Delegate cb_setIsLivePossible_Z;
		static Delegate GetSetIsLivePossible_ZHandler ()
		{
			if (cb_setIsLivePossible_Z == null)
				cb_setIsLivePossible_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetIsLivePossible_Z));
			return cb_setIsLivePossible_Z;
		}

		static void n_SetIsLivePossible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsLivePossible (p0);
		}

		IntPtr id_setIsLivePossible_Z;
		/// <summary>
		/// Same boolean pattern as SetCurrentAiringIsLiveAiring, aimed at the Java method
		/// setIsLivePossible.
		/// </summary>
		public unsafe void SetIsLivePossible (bool p0)
		{
			if (id_setIsLivePossible_Z == IntPtr.Zero)
				id_setIsLivePossible_Z = JNIEnv.GetMethodID (class_ref, "setIsLivePossible", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setIsLivePossible_Z, __args);
		}

		static Delegate cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_;
		static Delegate GetSetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_Handler ()
		{
			if (cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ == null)
				cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_));
			return cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_;
		}

		static void n_SetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// PlayerState is a Java object rather than a primitive, so its handle needs its own
			// peer lookup, like the ErrorType arguments above.
			var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayerState (p0);
		}

		IntPtr id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_;
		/// <summary>
		/// The signature names the Java PlayerState class in the same package as the interface.
		/// Changing the managed parameter type without changing this string would make the lookup
		/// miss.
		/// </summary>
		public unsafe void SetPlayerState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState p0)
		{
			if (id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ == IntPtr.Zero)
				id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ = JNIEnv.GetMethodID (class_ref, "setPlayerState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null mapping as the error methods: a null state is sent as the JNI null
			// reference instead of being rejected here.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_, __args);
		}

		static Delegate cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_;
		static Delegate GetSetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_Handler ()
		{
			if (cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ == null)
				cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_));
			return cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_;
		}

		static void n_SetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CastItem comes from the models package; its handle is borrowed from the caller
			// exactly like the other object arguments.
			var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlayingItem (p0);
		}

		IntPtr id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_;
		public unsafe void SetPlayingItem (global::Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem p0)
		{
			if (id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ == IntPtr.Zero)
				id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ = JNIEnv.GetMethodID (class_ref, "setPlayingItem", "(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null mapping as SetPlayerState, applied to the CastItem argument.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_, __args);
		}

		static Delegate cb_setReplayEnabled_Z;
		static Delegate GetSetReplayEnabled_ZHandler ()
		{
			if (cb_setReplayEnabled_Z == null)
				cb_setReplayEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetReplayEnabled_Z));
			return cb_setReplayEnabled_Z;
		}

		static void n_SetReplayEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetReplayEnabled (p0);
		}

		IntPtr id_setReplayEnabled_Z;
		/// <summary>
		/// Boolean setter following the (Z)V pattern; its ID is cached separately in
		/// id_setReplayEnabled_Z.
		/// </summary>
		public unsafe void SetReplayEnabled (bool p0)
		{
			if (id_setReplayEnabled_Z == IntPtr.Zero)
				id_setReplayEnabled_Z = JNIEnv.GetMethodID (class_ref, "setReplayEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setReplayEnabled_Z, __args);
		}

		static Delegate cb_setSeeking_Z;
		static Delegate GetSetSeeking_ZHandler ()
		{
			if (cb_setSeeking_Z == null)
				cb_setSeeking_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetSeeking_Z));
			return cb_setSeeking_Z;
		}

		static void n_SetSeeking_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSeeking (p0);
		}

		IntPtr id_setSeeking_Z;
		/// <summary>
		/// Boolean setter for setSeeking; it is independent of SetSeekingPosition, which carries
		/// the position as a separate int call.
		/// </summary>
		public unsafe void SetSeeking (bool p0)
		{
			if (id_setSeeking_Z == IntPtr.Zero)
				id_setSeeking_Z = JNIEnv.GetMethodID (class_ref, "setSeeking", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSeeking_Z, __args);
		}

		static Delegate cb_setSeekingPosition_I;
		static Delegate GetSetSeekingPosition_IHandler ()
		{
			if (cb_setSeekingPosition_I == null)
				cb_setSeekingPosition_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetSeekingPosition_I));
			return cb_setSeekingPosition_I;
		}

		static void n_SetSeekingPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSeekingPosition (p0);
		}

		IntPtr id_setSeekingPosition_I;
		/// <summary>
		/// Example: SetSeekingPosition(30) stores 30 in the JValue as a JNI int and calls
		/// setSeekingPosition with signature (I)V. Any C# int fits, since both types are 32-bit
		/// signed.
		/// </summary>
		public unsafe void SetSeekingPosition (int p0)
		{
			if (id_setSeekingPosition_I == IntPtr.Zero)
				id_setSeekingPosition_I = JNIEnv.GetMethodID (class_ref, "setSeekingPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSeekingPosition_I, __args);
		}

		static Delegate cb_setVideoIsLive_Z;
		static Delegate GetSetVideoIsLive_ZHandler ()
		{
			if (cb_setVideoIsLive_Z == null)
				cb_setVideoIsLive_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetVideoIsLive_Z));
			return cb_setVideoIsLive_Z;
		}

		static void n_SetVideoIsLive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoIsLive (p0);
		}

		IntPtr id_setVideoIsLive_Z;
		/// <summary>
		/// Boolean setter for setVideoIsLive; its value is forwarded with no relation checked
		/// against SetCurrentAiringIsLiveAiring or SetIsLivePossible.
		/// </summary>
		public unsafe void SetVideoIsLive (bool p0)
		{
			if (id_setVideoIsLive_Z == IntPtr.Zero)
				id_setVideoIsLive_Z = JNIEnv.GetMethodID (class_ref, "setVideoIsLive", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVideoIsLive_Z, __args);
		}

		static Delegate cb_setVideoLength_I;
		static Delegate GetSetVideoLength_IHandler ()
		{
			if (cb_setVideoLength_I == null)
				cb_setVideoLength_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetVideoLength_I));
			return cb_setVideoLength_I;
		}

		static void n_SetVideoLength_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoLength (p0);
		}

		IntPtr id_setVideoLength_I;
		/// <summary>
		/// The int is forwarded as-is. No range check happens here, so a negative or zero length
		/// reaches the Java side unchanged.
		/// </summary>
		public unsafe void SetVideoLength (int p0)
		{
			if (id_setVideoLength_I == IntPtr.Zero)
				id_setVideoLength_I = JNIEnv.GetMethodID (class_ref, "setVideoLength", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVideoLength_I, __args);
		}

		static Delegate cb_setVideoLivePosition_I;
		static Delegate GetSetVideoLivePosition_IHandler ()
		{
			if (cb_setVideoLivePosition_I == null)
				cb_setVideoLivePosition_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetVideoLivePosition_I));
			return cb_setVideoLivePosition_I;
		}

		static void n_SetVideoLivePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoLivePosition (p0);
		}

		IntPtr id_setVideoLivePosition_I;
		/// <summary>
		/// Int setter for setVideoLivePosition, kept apart from SetVideoPosition with its own
		/// cached ID and Java method.
		/// </summary>
		public unsafe void SetVideoLivePosition (int p0)
		{
			if (id_setVideoLivePosition_I == IntPtr.Zero)
				id_setVideoLivePosition_I = JNIEnv.GetMethodID (class_ref, "setVideoLivePosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVideoLivePosition_I, __args);
		}

		static Delegate cb_setVideoPosition_I;
		static Delegate GetSetVideoPosition_IHandler ()
		{
			if (cb_setVideoPosition_I == null)
				cb_setVideoPosition_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetVideoPosition_I));
			return cb_setVideoPosition_I;
		}

		static void n_SetVideoPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoPosition (p0);
		}

		IntPtr id_setVideoPosition_I;
		/// <summary>
		/// Last of the int setters. Like the others, it resolves its ID once per instance and
		/// reuses it on every later call.
		/// </summary>
		public unsafe void SetVideoPosition (int p0)
		{
			if (id_setVideoPosition_I == IntPtr.Zero)
				id_setVideoPosition_I = JNIEnv.GetMethodID (class_ref, "setVideoPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setVideoPosition_I, __args);
		}

	}
}
