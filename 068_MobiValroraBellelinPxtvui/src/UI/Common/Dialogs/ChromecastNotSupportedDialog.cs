/*
 * Wraps a Java dialog class so managed code can create it and ask it to show one of two variants,
 * ShowForInteractiveVideo or ShowForVod, through JNI calls. Both calls take a context and an
 * IDisconnectChromecastCallback, whose single method reports a disconnect choice back to the
 * caller. Every property and call of the dialog resolves its Java class and methods through the
 * shared static _members. The nested invoker lets managed code call a callback that exists only on
 * the Java side, and it also supplies the native entry point used when Java calls a callback
 * implemented in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs
{
    [global::Android.Runtime.RegisterAttribute("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog", DoNotGenerateAcw=true)]
    public sealed class ChromecastNotSupportedDialog : global::Java.Lang.Object
    {

        /// <summary>
        /// Returns the JNI class handle that _members resolved; `new` hides the base member of the
        /// same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base Java.Lang.Object at this type's member table, so its lookups use this
        /// dialog's Java class rather than java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The threshold class and type both come from _members, so this dialog's own Java class
        /// and managed type are what the base object reports.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        internal ChromecastNotSupportedDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe ChromecastNotSupportedDialog() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already attached when the runtime built this wrapper for an existing
            // Java object, and returning here avoids allocating a second Java instance.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try
            {
                // The new object's local reference must be attached with SetHandle before
                // FinishCreateInstance, which takes `this` and runs the Java no-argument
                // constructor on that handle.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A null context or callback is passed to Java as a null reference (IntPtr.Zero), not
        /// rejected. The nonvirtual invoke always runs the Java class's own
        /// showForInteractiveVideo.
        /// </summary>
        [global::Android.Runtime.Register ("showForInteractiveVideo", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastCallback;)V", "")]
        public unsafe void ShowForInteractiveVideo (global::Android.Content.Context context, ChromecastNotSupportedDialog.IDisconnectChromecastCallback callback)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showForInteractiveVideo.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastCallback;)V", this, __args);
            } finally {
                // Keeps both wrappers reachable until the JNI call returns, so their handles are
                // not released while Java is still using them.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Same pattern as ShowForInteractiveVideo: nulls become null references, and the Java
        /// showForVod implementation runs nonvirtually.
        /// </summary>
        [global::Android.Runtime.Register ("showForVod", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastCallback;)V", "")]
        public unsafe void ShowForVod (global::Android.Content.Context context, ChromecastNotSupportedDialog.IDisconnectChromecastCallback callback)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("showForVod.(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Binds the JNI class name to this managed type once; the class lookup is shared by every
        /// property and by both show calls.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog", typeof (ChromecastNotSupportedDialog));

        /// <summary>
        /// Wraps a Java object that implements the callback but has no managed implementation, so
        /// calling OnDisconnectChromecastSelected from C# forwards to Java.
        /// </summary>
        [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastCallback", DoNotGenerateAcw=true)]
        internal class IDisconnectChromecastCallbackInvoker : global::Java.Lang.Object, ChromecastNotSupportedDialog.IDisconnectChromecastCallback
        {
            /// <summary>
            /// Global reference to the runtime class of the wrapped object, used for method ID
            /// lookup; it is released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The declared callback interface class, used by Validate to check handles before they
            /// are wrapped.
            /// </summary>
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
                get {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            public static ChromecastNotSupportedDialog.IDisconnectChromecastCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ChromecastNotSupportedDialog.IDisconnectChromecastCallback> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle whose object does not implement the
            /// callback is rejected with InvalidCastException and is never wrapped.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.common.dialogs.ChromecastNotSupportedDialog.DisconnectChromecastCallback"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Deleting the global reference and then zeroing it means a second Dispose skips
                // the delete instead of freeing the reference twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IDisconnectChromecastCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is only valid for the current JNI
                // frame, so it is promoted to a global reference and the local one is deleted.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached marshalling delegate, created on first request and reused afterward.
            /// </summary>
            static Delegate cb_onDisconnectChromecastSelected;
#pragma warning disable 0169
            /// <summary>
            /// Looked up by the name given in the interface method's Register attribute when a
            /// managed implementation is registered with Java.
            /// </summary>
            static Delegate GetOnDisconnectChromecastSelectedHandler ()
            {
                if (cb_onDisconnectChromecastSelected == null)
                    cb_onDisconnectChromecastSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDisconnectChromecastSelected);
                return cb_onDisconnectChromecastSelected;
            }

            /// <summary>
            /// Native entry point for Java's call on a managed implementation: it finds the
            /// existing managed peer without taking ownership of the reference and forwards the
            /// call.
            /// </summary>
            static void n_OnDisconnectChromecastSelected (IntPtr jnienv, IntPtr native__this)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastCallback __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog.IDisconnectChromecastCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnDisconnectChromecastSelected ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per instance after the first lookup against class_ref.
            /// </summary>
            IntPtr id_onDisconnectChromecastSelected;
            /// <summary>
            /// Resolves the Java method on the wrapped object's actual class on the first call,
            /// then invokes it directly through JNI.
            /// </summary>
            public void OnDisconnectChromecastSelected ()
            {
                if (id_onDisconnectChromecastSelected == IntPtr.Zero)
                    id_onDisconnectChromecastSelected = JNIEnv.GetMethodID (class_ref, "onDisconnectChromecastSelected", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisconnectChromecastSelected);
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastCallback", typeof (ChromecastNotSupportedDialog.IDisconnectChromecastCallbackInvoker));
        }
        /// <summary>
        /// The third Register argument names the invoker type the runtime uses when Java hands over
        /// a callback object that has no managed peer.
        /// </summary>
        [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/dialogs/ChromecastNotSupportedDialog$DisconnectChromecastCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog/IDisconnectChromecastCallbackInvoker")]
            public interface IDisconnectChromecastCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
            {

                [global::Android.Runtime.Register ("onDisconnectChromecastSelected", "()V", "GetOnDisconnectChromecastSelectedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Dialogs.ChromecastNotSupportedDialog/IDisconnectChromecastCallbackInvoker, DrabeTec.Droid.Bindings")]
                void OnDisconnectChromecastSelected ();

            }

    }
}
