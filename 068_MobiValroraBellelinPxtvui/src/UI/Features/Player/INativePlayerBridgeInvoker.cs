/*
 * Wraps a Java object that implements NativePlayerBridge so managed code can call it through JNI,
 * and provides static callbacks through which Java calls reach a managed INativePlayerBridge. Each
 * outgoing method resolves its Java method ID on first use against this instance's class
 * reference, packs its arguments into a stack-allocated JValue array, and calls CallVoidMethod on
 * the wrapped handle. Each incoming callback turns the raw JNI handles back into managed objects
 * and forwards them to the matching interface method. The class reference is created in the
 * constructor and released in Dispose, so resolving a method ID depends on the instance still
 * being live.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, so it can
    /// only wrap Java instances that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerBridge", DoNotGenerateAcw=true)]
    internal class INativePlayerBridgeInvoker : global::Java.Lang.Object, INativePlayerBridge {
        /// <summary>
        /// This is the interface's class, taken from the shared _members, and only Validate uses
        /// it; the per-instance class_ref is the concrete runtime class of the wrapped object.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the concrete class of the wrapped object rather than the interface class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// A global reference owned by this instance, set in the constructor and reset to zero in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the existing managed peer for the handle or creates one; transfer states whether
        /// the caller's JNI reference is handed over.
        /// </summary>
        public static INativePlayerBridge GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<INativePlayerBridge> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before the handle is taken over, so an object
        /// that does not implement the interface gives an InvalidCastException that names its real
        /// class instead of a wrapper.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.NativePlayerBridge"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global reference is freed before base disposal, and zeroing it keeps a second
            // Dispose call from deleting it twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public INativePlayerBridgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass gives a local reference that is valid only in the current JNI frame,
            // so it is promoted to a global reference and the local one is freed straight away.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// The delegate cache is static and shared by every instance, so the delegate is created at
        /// most once per process.
        /// </summary>
        static Delegate cb_logDrmError_I;
#pragma warning disable 0169
        static Delegate GetLogDrmError_IHandler ()
        {
            if (cb_logDrmError_I == null)
                cb_logDrmError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_LogDrmError_I);
            return cb_logDrmError_I;
        }

        /// <summary>
        /// DoNotTransfer is used because the JNI frame owns native__this; the int is forwarded
        /// unchanged to the resolved managed peer.
        /// </summary>
        static void n_LogDrmError_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LogDrmError (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The ID is cached per instance and looked up on the concrete class; the signature "(I)V"
        /// means one int parameter and a void return.
        /// </summary>
        IntPtr id_logDrmError_I;
        public unsafe void LogDrmError (int p0)
        {
            if (id_logDrmError_I == IntPtr.Zero)
                id_logDrmError_I = JNIEnv.GetMethodID (class_ref, "logDrmError", "(I)V");
            // The one-element buffer lives only for this call, which is long enough because
            // CallVoidMethod returns before the frame ends.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_logDrmError_I, __args);
        }

        static Delegate cb_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetLogNativePlayerError_ILjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_ == null)
                cb_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_LogNativePlayerError_ILjava_lang_String_Ljava_lang_String_);
            return cb_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both jstrings are copied into managed strings with DoNotTransfer, so the Java caller
        /// keeps ownership of its references.
        /// </summary>
        static void n_LogNativePlayerError_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.LogNativePlayerError (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// The signature string matches an int followed by two java.lang.String parameters, in that
        /// order.
        /// </summary>
        public unsafe void LogNativePlayerError (int p0, string p1, string p2)
        {
            if (id_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logNativePlayerError", "(ILjava/lang/String;Ljava/lang/String;)V");
            // NewString creates local references that the code deletes after the call; otherwise
            // repeated calls from a managed thread would keep piling them up.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            __args [2] = new JValue (native_p2);
            JNIEnv.CallVoidMethod (Handle, id_logNativePlayerError_ILjava_lang_String_Ljava_lang_String_, __args);
            // Deletion happens only after CallVoidMethod has returned, because the Java method
            // reads the strings during the call.
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        static Delegate cb_setIsFullScreen_Z;
#pragma warning disable 0169
        static Delegate GetSetIsFullScreen_ZHandler ()
        {
            if (cb_setIsFullScreen_Z == null)
                cb_setIsFullScreen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsFullScreen_Z);
            return cb_setIsFullScreen_Z;
        }

        /// <summary>
        /// The JNI boolean arrives already converted to a managed bool and is passed straight to
        /// the peer.
        /// </summary>
        static void n_SetIsFullScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetIsFullScreen (p0);
        }
#pragma warning restore 0169

        IntPtr id_setIsFullScreen_Z;
        public unsafe void SetIsFullScreen (bool p0)
        {
            if (id_setIsFullScreen_Z == IntPtr.Zero)
                id_setIsFullScreen_Z = JNIEnv.GetMethodID (class_ref, "setIsFullScreen", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setIsFullScreen_Z, __args);
        }

        static Delegate cb_setPosition_I;
#pragma warning disable 0169
        static Delegate GetSetPosition_IHandler ()
        {
            if (cb_setPosition_I == null)
                cb_setPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPosition_I);
            return cb_setPosition_I;
        }

        static void n_SetPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Like the other callbacks, this resolves the managed peer without taking over
            // native__this and forwards the int as it is.
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPosition (p0);
        }
#pragma warning restore 0169

        IntPtr id_setPosition_I;
        public unsafe void SetPosition (int p0)
        {
            if (id_setPosition_I == IntPtr.Zero)
                id_setPosition_I = JNIEnv.GetMethodID (class_ref, "setPosition", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setPosition_I, __args);
        }

        static Delegate cb_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_;
#pragma warning disable 0169
        static Delegate GetSetStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_Handler ()
        {
            if (cb_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ == null)
                cb_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_);
            return cb_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_;
        }

        static void n_SetStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The StreamState argument is resolved to its managed peer in the same way as the
            // receiver, again without taking over the reference.
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetStreamState (p0);
        }
#pragma warning restore 0169

        IntPtr id_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_;
        public unsafe void SetStreamState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState p0)
        {
            if (id_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ == IntPtr.Zero)
                id_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_ = JNIEnv.GetMethodID (class_ref, "setStreamState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;)V");
            JValue* __args = stackalloc JValue [1];
            // A null StreamState is sent as a null JNI reference; otherwise the peer's existing
            // handle is passed, which creates no new reference and so leaves nothing to delete
            // afterward, unlike the strings above.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_setStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_, __args);
        }

        /// <summary>
        /// Links the JNI type name to this managed type; java_class_ref, JniPeerMembers and
        /// ThresholdType all read from this one shared instance.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerBridge", typeof (INativePlayerBridgeInvoker));
    }
}
