/*
 * Connects a Java listener interface, whose single callback takes the exception from a failed
 * query, with managed code in both directions. IQueryUnsuccessListenerInvoker wraps an existing
 * Java object and forwards OnQueryUnresolved to the Java method through JNI. The static n_ method
 * carries calls from Java into the managed listener. IQueryUnsuccessListenerImplementor is a
 * Java-visible object that turns each callback into a Handler invocation with
 * QueryUnsuccessEventArgs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource
{
    [Register("com/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener", DoNotGenerateAcw = true)]
    internal class IQueryUnsuccessListenerInvoker : Java.Lang.Object, IQueryUnsuccessListener
    {
        /// <summary>
        /// Must name the Java interface exactly; the instance check in Validate and the threshold
        /// type both depend on it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListener", typeof(IQueryUnsuccessListenerInvoker));

        private static Delegate cb_onQueryUnresolved_Ljava_lang_Exception_;

        /// <summary>
        /// Global reference to the wrapped object's runtime class; it is used for method ID lookup
        /// and freed in Dispose.
        /// </summary>
        private IntPtr class_ref;
        private IntPtr id_onQueryUnresolved_Ljava_lang_Exception_;

        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The type check in Validate happens before the base constructor takes the handle. The
        /// object's class is then kept as a global reference and the temporary local reference is
        /// deleted.
        /// </summary>
        public IQueryUnsuccessListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static IQueryUnsuccessListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IQueryUnsuccessListener>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.zentemex.zenrotra.lib6.persistence.datasource.QueryUnsuccessListener'.");
            }
            return handle;
        }

        /// <summary>
        /// Releases the class reference at most once, because it is zeroed after the delete, and
        /// then hands off to the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the delegate lazily and keeps it in a static field, so every request after the
        /// first returns the same instance.
        /// </summary>
        private static Delegate GetOnQueryUnresolved_Ljava_lang_Exception_Handler()
        {
            if (cb_onQueryUnresolved_Ljava_lang_Exception_ == null)
                cb_onQueryUnresolved_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnQueryUnresolved_Ljava_lang_Exception_));
            return cb_onQueryUnresolved_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Both handles are borrowed from the Java caller, so neither is taken over; the exception
        /// handle is mapped to a managed Java.Lang.Exception before forwarding.
        /// </summary>
        private static void n_OnQueryUnresolved_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IQueryUnsuccessListener listener = GetObject<IQueryUnsuccessListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Exception error = GetObject<Java.Lang.Exception>(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnQueryUnresolved(error);
        }

        /// <summary>
        /// The method ID is resolved on the first call only. The exception's own handle is passed
        /// directly, and a null exception becomes a zero handle, so no temporary reference is
        /// created or deleted here.
        /// </summary>
        public unsafe void OnQueryUnresolved(Java.Lang.Exception p0)
        {
            if (id_onQueryUnresolved_Ljava_lang_Exception_ == IntPtr.Zero)
                id_onQueryUnresolved_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "onQueryUnresolved", "(Ljava/lang/Exception;)V");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod(Handle, id_onQueryUnresolved_Ljava_lang_Exception_, args);
        }
    }

    public class QueryUnsuccessEventArgs : EventArgs
    {
        private Java.Lang.Exception p0;

        public QueryUnsuccessEventArgs(Java.Lang.Exception p0)
        {
            this.p0 = p0;
        }

        public Java.Lang.Exception P0
        {
            get { return p0; }
        }
    }

    [Register("mono/com/zentemex/zenrotra/lib6/persistence/datasource/QueryUnsuccessListenerImplementor")]
    internal sealed class IQueryUnsuccessListenerImplementor : Java.Lang.Object, IQueryUnsuccessListener
    {
        private object sender;

        public EventHandler<QueryUnsuccessEventArgs> Handler;

        /// <summary>
        /// If a Java peer already exists, Handle is nonzero and the constructor returns early, so
        /// sender stays unset. Otherwise it creates the Java object through its no-argument
        /// constructor and attaches this managed peer before that constructor runs.
        /// </summary>
        public IQueryUnsuccessListenerImplementor(object sender)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            this.sender = sender;
        }

        /// <summary>
        /// Reads Handler once into a local so the null check and the call see the same delegate; if
        /// none is set, the exception is not passed on.
        /// </summary>
        public void OnQueryUnresolved(Java.Lang.Exception p0)
        {
            EventHandler<QueryUnsuccessEventArgs> handler = Handler;
            if (handler != null)
                handler(sender, new QueryUnsuccessEventArgs(p0));
        }

        /// <summary>
        /// True when no handler is attached; a null argument throws NullReferenceException.
        /// </summary>
        internal static bool __IsEmpty(IQueryUnsuccessListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
