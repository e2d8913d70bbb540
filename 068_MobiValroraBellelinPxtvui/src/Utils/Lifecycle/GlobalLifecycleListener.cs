/*
 * Lets .NET call a Java object that implements the Java GlobalLifecycleListener interface by
 * wrapping its handle in IGlobalLifecycleListenerInvoker. Construction checks the object's type
 * and then keeps a global reference to its concrete class, which serves as the threshold class and
 * as the class where method IDs are looked up; Dispose deletes that reference. The OnAppMoved
 * methods look up their Java method ID once per invoker and call it on the wrapped object. The
 * static n_ callbacks work in the other direction, forwarding a Java call to the managed listener
 * found for the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle
{
    // IGlobalLifecycleListener: the 148 copy (148 Utils/Lifecycle/IGlobalLifecycleListener.cs, same members) is built; only its invoker stands here.

    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener", DoNotGenerateAcw = true)]
    internal class IGlobalLifecycleListenerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListener", typeof(IGlobalLifecycleListenerInvoker));

        static IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                // Returns the wrapped object's own class rather than the interface class; the
                // value is set in the constructor and cleared by Dispose.
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        IntPtr class_ref;

        /// <summary>
        /// Returns the managed listener for the handle, which may be an existing .NET
        /// implementation rather than a new invoker.
        /// </summary>
        public static new IGlobalLifecycleListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IGlobalLifecycleListener>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs before the base constructor takes the handle, so an object that is not a
            // listener is rejected with an InvalidCastException naming its actual Java class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.utils.lifecycle.GlobalLifecycleListener"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing the field after the delete makes a second Dispose skip the delete, so the
            // global reference is not freed twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IGlobalLifecycleListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that would not outlive this call, so a
            // global copy is kept and the local reference is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(base.Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_onAppMovedToBackground;
#pragma warning disable 0169
        static Delegate GetOnAppMovedToBackgroundHandler()
        {
            // The delegate is created on first use and cached in a static field, so every later
            // request returns the same delegate.
            if (cb_onAppMovedToBackground == null)
                cb_onAppMovedToBackground = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnAppMovedToBackground);
            return cb_onAppMovedToBackground;
        }

        static void n_OnAppMovedToBackground(IntPtr jnienv, IntPtr native__this)
        {
            // Uses DoNotTransfer because the Java reference belongs to the calling JNI frame and
            // the wrapper only borrows it.
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAppMovedToBackground();
        }
#pragma warning restore 0169

        IntPtr id_onAppMovedToBackground;
        public void OnAppMovedToBackground()
        {
            // The method ID is resolved against class_ref on the first call and reused afterwards.
            if (id_onAppMovedToBackground == IntPtr.Zero)
                id_onAppMovedToBackground = JNIEnv.GetMethodID(class_ref, "onAppMovedToBackground", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onAppMovedToBackground);
        }

        static Delegate cb_onAppMovedToForeground;
#pragma warning disable 0169
        static Delegate GetOnAppMovedToForegroundHandler()
        {
            if (cb_onAppMovedToForeground == null)
                cb_onAppMovedToForeground = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnAppMovedToForeground);
            return cb_onAppMovedToForeground;
        }

        static void n_OnAppMovedToForeground(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnAppMovedToForeground();
        }
#pragma warning restore 0169

        IntPtr id_onAppMovedToForeground;
        public void OnAppMovedToForeground()
        {
            if (id_onAppMovedToForeground == IntPtr.Zero)
                id_onAppMovedToForeground = JNIEnv.GetMethodID(class_ref, "onAppMovedToForeground", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onAppMovedToForeground);
        }

    }
}
