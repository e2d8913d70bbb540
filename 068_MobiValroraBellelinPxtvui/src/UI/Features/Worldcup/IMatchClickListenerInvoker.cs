/*
 * Lets managed code call a Java object that implements the MatchClickListener interface as if it
 * were an IMatchClickListener. The constructor first checks the incoming handle against the
 * interface class and then keeps a global reference to the object's concrete class.
 * OnLiveMatchClicked looks up the Java method ID on that class once and forwards each later call
 * through JNI. In the other direction, the static handler getter hands the runtime a delegate, so
 * that Java calls to onLiveMatchClicked reach the managed implementation. Dispose releases the
 * class reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListener", DoNotGenerateAcw=true)]
    internal class IMatchClickListenerInvoker : global::Java.Lang.Object, IMatchClickListener {
        /// <summary>
        /// This is the handle of the interface class taken from the shared peer members, and
        /// Validate is its only user.
        /// </summary>
        static nint java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This returns the concrete runtime class of the wrapped object rather than the interface
        /// class.
        /// </summary>
        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Holds a global reference to the wrapped object's class; this instance owns it, and it is
        /// zero after disposal.
        /// </summary>
        private  nint class_ref;

        /// <summary>
        /// The transfer argument decides whether the caller's reference passes to the returned
        /// peer.
        /// </summary>
        public static IMatchClickListener GetObject (nint handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IMatchClickListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor stores the handle, so an object that does not implement
        /// the interface throws InvalidCastException and no wrapper is created.
        /// </summary>
        static nint Validate (nint handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.worldcup.MatchClickListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing class_ref after the delete means a second Dispose does not delete the same
            // global reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IMatchClickListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame, so it is promoted to a global one for the wrapper's lifetime and the local
            // one is freed at once.
            var c = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (c);
            JNIEnv.DeleteLocalRef (c);
        }

        /// <summary>
        /// The delegate is created on the first request and then reused.
        /// </summary>
        static Delegate cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_;
#pragma warning disable 0169
        static Delegate GetOnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_Handler ()
        {
            if (cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ == null)
                cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_);
            return cb_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_;
        }

        /// <summary>
        /// Runs when Java calls the method: both handles are borrowed (DoNotTransfer), so neither
        /// managed peer takes ownership of the caller's references.
        /// </summary>
        static void n_OnLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLiveMatchClicked (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The method ID is cached per instance; zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_;
        public unsafe void OnLiveMatchClicked (Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch p0)
        {
            if (id_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ == IntPtr.Zero)
                id_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_ = JNIEnv.GetMethodID (class_ref, "onLiveMatchClicked", "(Lmobi/valrora/bellelin/pxtvui/models/Match;)V");
            // A one-slot argument array on the stack; a null match reaches Java as a null
            // reference.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_onLiveMatchClicked_Lmobi_valrora_bellelin_pxtvui_models_Match_, __args);
        }

        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListener", typeof (IMatchClickListenerInvoker));
    }
}
