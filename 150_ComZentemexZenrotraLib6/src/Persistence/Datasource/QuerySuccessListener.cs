/*
 * Connects a Java listener interface, whose single callback takes a resolved query result object,
 * with managed code in both directions. IQuerySuccessListenerInvoker wraps an existing Java
 * object: its constructor checks the Java type and pins the object's class, and OnQueryResolved
 * calls the Java method through JNI. n_OnQueryResolved_Ljava_lang_Object_ handles the reverse
 * path: Java calls into it, and it maps the raw handles to managed peers and forwards the call.
 * IQuerySuccessListenerImplementor is a Java-visible object created from managed code that turns
 * each callback into a Handler invocation with QuerySuccessEventArgs and the stored sender.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Persistence.Datasource
{
    [Register("com/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener", DoNotGenerateAcw = true)]
    internal class IQuerySuccessListenerInvoker : Java.Lang.Object, IQuerySuccessListener
    {
        /// <summary>
        /// Must name the Java interface exactly, because java_class_ref, JniPeerMembers and
        /// ThresholdType are all read from it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListener", typeof(IQuerySuccessListenerInvoker));

        private static Delegate cb_onQueryResolved_Ljava_lang_Object_;

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which may be a concrete
        /// class rather than the interface; method IDs are looked up on it, and Dispose releases
        /// it.
        /// </summary>
        private IntPtr class_ref;
        /// <summary>
        /// Stays zero until the first OnQueryResolved call resolves and caches the method ID.
        /// </summary>
        private IntPtr id_onQueryResolved_Ljava_lang_Object_;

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
        /// Validate runs before the base constructor receives the handle, so a handle of the wrong
        /// Java type throws InvalidCastException first. The class reference is promoted to global
        /// so it outlives the current JNI frame, and the local one is deleted right away.
        /// </summary>
        public IQuerySuccessListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            IntPtr localClass = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        public static IQuerySuccessListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IQuerySuccessListener>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.zentemex.zenrotra.lib6.persistence.datasource.QuerySuccessListener'.");
            }
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after the delete makes a repeated Dispose skip the release; the base
        /// dispose runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the JNI-callable delegate on first request and caches it in a static field, so
        /// later requests return the same delegate.
        /// </summary>
        private static Delegate GetOnQueryResolved_Ljava_lang_Object_Handler()
        {
            if (cb_onQueryResolved_Ljava_lang_Object_ == null)
                cb_onQueryResolved_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnQueryResolved_Ljava_lang_Object_));
            return cb_onQueryResolved_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java passes borrowed references, hence DoNotTransfer for both; each is mapped to its
        /// managed peer before the call is forwarded to the managed listener.
        /// </summary>
        private static void n_OnQueryResolved_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IQuerySuccessListener listener = GetObject<IQuerySuccessListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object result = GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            listener.OnQueryResolved(result);
        }

        /// <summary>
        /// The argument goes to Java as a new local reference, which is deleted after
        /// CallVoidMethod returns, so each call leaves no local reference behind.
        /// </summary>
        public unsafe void OnQueryResolved(Java.Lang.Object p0)
        {
            if (id_onQueryResolved_Ljava_lang_Object_ == IntPtr.Zero)
                id_onQueryResolved_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onQueryResolved", "(Ljava/lang/Object;)V");

            IntPtr resultHandle = JNIEnv.ToLocalJniHandle(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(resultHandle);
            JNIEnv.CallVoidMethod(Handle, id_onQueryResolved_Ljava_lang_Object_, args);
            JNIEnv.DeleteLocalRef(resultHandle);
        }
    }

    public class QuerySuccessEventArgs : EventArgs
    {
        private Java.Lang.Object p0;

        public QuerySuccessEventArgs(Java.Lang.Object p0)
        {
            this.p0 = p0;
        }

        public Java.Lang.Object P0
        {
            get { return p0; }
        }
    }

    /// <summary>
    /// The mono/ prefix names a Java class that exists to carry callbacks from Java back into this
    /// managed object.
    /// </summary>
    [Register("mono/com/zentemex/zenrotra/lib6/persistence/datasource/QuerySuccessListenerImplementor")]
    internal sealed class IQuerySuccessListenerImplementor : Java.Lang.Object, IQuerySuccessListener
    {
        private object sender;

        public EventHandler<QuerySuccessEventArgs> Handler;

        /// <summary>
        /// Handle is already nonzero when a Java peer exists, for example when Java created the
        /// object first; construction then returns before sender is assigned. Otherwise the Java
        /// object is built with its no-argument constructor: StartCreateInstance allocates it,
        /// SetHandle takes over the local reference, and FinishCreateInstance runs the constructor
        /// with this managed peer already attached.
        /// </summary>
        public IQuerySuccessListenerImplementor(object sender)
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
        /// Copying Handler to a local first means a change to the field between the null check and
        /// the call cannot cause a null invocation; with no handler attached, the callback is
        /// dropped.
        /// </summary>
        public void OnQueryResolved(Java.Lang.Object p0)
        {
            EventHandler<QuerySuccessEventArgs> handler = Handler;
            if (handler != null)
                handler(sender, new QuerySuccessEventArgs(p0));
        }

        /// <summary>
        /// Reports whether no handler is attached; value itself must not be null.
        /// </summary>
        internal static bool __IsEmpty(IQuerySuccessListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
