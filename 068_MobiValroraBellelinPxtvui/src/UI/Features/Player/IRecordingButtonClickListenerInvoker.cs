/*
 * Managed wrapper for a Java object that implements RecordingButtonClickListener, plus the static
 * callback Java uses to reach a managed implementation. Construction checks the handle's type and
 * keeps a global reference to the object's class. OnRecordButtonClicked looks up its method ID on
 * first use and calls it through JNI. Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordingButtonClickListener']"
    [global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener", DoNotGenerateAcw=true)]
    internal class IRecordingButtonClickListenerInvoker : Java.Lang.Object, IRecordingButtonClickListener {
        /// <summary>
        /// Global reference to the wrapped object's runtime class; the method ID is resolved
        /// against it.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>Creates a Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener from a Java.Lang.Object instance.</summary>
        public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Fails with InvalidCastException, naming both Java class names, when the object does
            // not implement the interface.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.RecordingButtonClickListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Freed once and then zeroed, so repeated Dispose calls do not delete the same global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRecordingButtonClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global one so it outlives this JNI frame,
            // then deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onRecordButtonClicked;

        static Delegate GetOnRecordButtonClickedHandler ()
        {
            // Built on the first request and reused after that.
            if (cb_onRecordButtonClicked == null)
                cb_onRecordButtonClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRecordButtonClicked);
            return cb_onRecordButtonClicked;
        }

        static void n_OnRecordButtonClicked (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer keeps the incoming handle owned by the Java caller. The click is then
            // forwarded to the managed implementation.
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnRecordButtonClicked ();
        }

        IntPtr id_onRecordButtonClicked;
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordingButtonClickListener']/method[@name='onRecordButtonClicked' and count(parameter)=0]"
        public void OnRecordButtonClicked ()
        {
            // Looks up "()V" (no arguments, void return) on the first call only. Later calls reuse
            // the cached ID.
            if (id_onRecordButtonClicked == IntPtr.Zero)
                id_onRecordButtonClicked = JNIEnv.GetMethodID (class_ref, "onRecordButtonClicked", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecordButtonClicked);
        }

        /// <summary>
        /// Ties this wrapper to the Java interface name. java_class_ref and ThresholdType read from
        /// it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener", typeof (IRecordingButtonClickListenerInvoker));
    }
}
