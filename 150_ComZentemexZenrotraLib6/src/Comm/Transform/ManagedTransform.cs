/*
 * Wraps the Java Transform class as an abstract managed type. State reads getState, Done calls
 * done, and IsBusy and SendRequest read and write Java boolean fields. Listener objects are added
 * and removed through AddTransformDoneListener and RemoveTransformDoneListener.
 * ITransformDoneListenerInvoker lets managed code call a Java listener that has no managed
 * wrapper, and ITransformDoneListenerImplementor is a Java-visible listener that forwards
 * callbacks to managed handlers. The TransformDone event manages one shared implementor,
 * registering it with Java on first subscription and unregistering it when the last handler
 * leaves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform
{
    /// <summary>
    /// Abstract, so managed code creates instances only through subclasses such as FlowTransform.
    /// All JNI lookups below use the registered Java class name.
    /// </summary>
    [Register("com/zentemex/zenrotra/lib6/comm/transform/Transform", DoNotGenerateAcw=true)]
    public abstract class ManagedTransform : global::Java.Lang.Object
    {

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/interface[@name='Transform.TransformDoneListener']"
        [global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/comm/transform/Transform$TransformDoneListener", "", "Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform/ITransformDoneListenerInvoker")]
        public interface ITransformDoneListener : IJavaObject, IJavaPeerable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform.TransformDoneListener']/method[@name='onTransformDone' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.Transform']]"
            [Register("onTransformDone", "(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform;)V", "GetOnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_Handler:Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform/ITransformDoneListenerInvoker, ZenroTra.Bindings")]
            void OnTransformDone (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform p0);

        }

        [global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/comm/transform/Transform$TransformDoneListener", DoNotGenerateAcw=true)]
        internal class ITransformDoneListenerInvoker : global::Java.Lang.Object, ITransformDoneListener
        {

            /// <summary>
            /// Table for the interface's Java class; java_class_ref reads it, and Validate uses
            /// that reference for its instance check.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/Transform$TransformDoneListener", typeof (ITransformDoneListenerInvoker));

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Returns the wrapped object's concrete Java class, captured in the constructor,
                // not the interface class.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Global reference to the wrapped object's own Java class, owned by this invoker and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the existing managed wrapper for the handle, or a new one; transfer says
            /// whether the reference is taken over.
            /// </summary>
            public static ITransformDoneListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ITransformDoneListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor because it is evaluated inside the base call's
            /// argument. An object that does not implement the Java interface is therefore rejected
            /// with InvalidCastException before any wrapper state exists. On success the handle is
            /// returned unchanged.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.zentemex.zenrotra.lib6.comm.transform.Transform.TransformDoneListener"));
                return handle;
            }

            /// <summary>
            /// Frees the class reference before the base releases the object handle; zeroing the
            /// field makes a second Dispose skip the delete.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public ITransformDoneListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, so it is promoted to a global one that
                // can outlive the current JNI frame. The local reference is then deleted so it
                // does not use up a slot in the local reference table.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            static Delegate? cb_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in the interface method's Register attribute. It is used when a
            /// managed type implementing the interface is registered with Java, and it is cached
            /// after the first call.
            /// </summary>
            static Delegate GetOnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_Handler ()
            {
                if (cb_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ == null)
                    cb_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_);
                return cb_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_;
            }

            /// <summary>
            /// Java calls onTransformDone on a managed listener through this. The receiver handle
            /// maps to the managed object implementing the interface, such as an
            /// ITransformDoneListenerImplementor, and the transform handle maps to its wrapper, or
            /// to null when Java passed null.
            /// </summary>
            static void n_OnTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ (nint jnienv, nint native__this, nint native_p0)
            {
                ManagedTransform.ITransformDoneListener __this = global::Java.Lang.Object.GetObject<ManagedTransform.ITransformDoneListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform? p0 = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnTransformDone (p0!);
            }
#pragma warning restore 0169

            /// <summary>
            /// The method ID is cached per invoker, not per type, because it is looked up on this
            /// instance's concrete class; zero means it has not been looked up yet.
            /// </summary>
            IntPtr id_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_;
            public unsafe void OnTransformDone (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform p0)
            {
                // Lazy lookup on the first call; later calls reuse the stored ID.
                if (id_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ == IntPtr.Zero)
                    id_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ = JNIEnv.GetMethodID (class_ref, "onTransformDone", "(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Calls through JNIEnv with a JValue array on the wrapped object's own handle,
                // rather than through the _members table, because the method belongs to whatever
                // class that object has.
                JNIEnv.CallVoidMethod (  Handle, id_onTransformDone_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_, __args);
            }

        }

        /// <summary>
        /// Event data for TransformDone, carrying the transform Java passed to onTransformDone. P0
        /// can be null if Java passed null.
        /// </summary>
        public class TransformDoneEventArgs : global::System.EventArgs
        {

            public TransformDoneEventArgs (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform p0)
            {
                this.p0 = p0;
            }

            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform p0;
            public global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform P0 {
                get { return p0; }
            }
        }

        /// <summary>
        /// Java-visible listener backed by this managed class and registered under its own Java
        /// name, so Java can hold and call it. TransformDone creates it and keeps only a weak
        /// reference to it.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/zentemex/zenrotra/lib6/comm/transform/Transform_TransformDoneListenerImplementor")]
        internal sealed class ITransformDoneListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener
        {
            /// <summary>
            /// Object reported as the event sender; the factory at the end of this class passes the
            /// ManagedTransform that owns the event.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate holding every handler subscribed through TransformDone. It is
            /// public so the event accessors can combine and remove handlers on it directly.
            /// </summary>
            public global::System.EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.TransformDoneEventArgs>? Handler;

            public unsafe ITransformDoneListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java object is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                // Uses the JniPeerMembers inherited from Java.Lang.Object with the runtime type,
                // so the Java object created belongs to the class registered for this type. sender
                // is stored only after that object exists.
                var __id = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
                this.sender = sender;
            }

            public void OnTransformDone (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform? p0)
            {
                // The delegate is copied first, so a handler removed on another thread between the
                // check and the call cannot leave a null to invoke. With no handlers, the callback
                // is ignored.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.TransformDoneEventArgs (p0!));
            }

            /// <summary>
            /// Used by the event's remove accessor. It returns true once the last handler is gone,
            /// which is when the listener is unregistered from Java.
            /// </summary>
            internal static bool __IsEmpty (ITransformDoneListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        // The following are fields from: Com.Zentemex.Zenrotra.Lib6.Comm.Transform.Transform

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/field[@name='STATE_BLOCKED']"
        [Register ("STATE_BLOCKED")]
        public const int StateBlocked = 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/field[@name='STATE_NO_BLOCKED']"
        [Register ("STATE_NO_BLOCKED")]
        public const int StateNoBlocked = 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/field[@name='STATE_OFFLINE']"
        [Register ("STATE_OFFLINE")]
        public const int StateOffline = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/field[@name='isBusy']"
        [Register ("isBusy")]
        protected bool IsBusy {
            // Each read is a JNI access to the Java boolean field isBusy (type code Z). Nothing is
            // cached, so a value changed from Java is seen on the next read.
            get {
                return _members.InstanceFields.GetBooleanValue ("isBusy.Z", this);
            }
            // Writes straight into the Java field; no managed copy exists.
            set {
                _members.InstanceFields.SetValue ("isBusy.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/field[@name='sendRequest']"
        [Register ("sendRequest")]
        protected bool SendRequest {
            // Same uncached JNI access as IsBusy, for the sendRequest field.
            get {
                return _members.InstanceFields.GetBooleanValue ("sendRequest.Z", this);
            }
            set {
                _members.InstanceFields.SetValue ("sendRequest.Z", this, value);
            }
        }

        /// <summary>
        /// Table for the Java Transform class. Field, method and constructor lookups in this class
        /// go through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/Transform", typeof (ManagedTransform));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. FlowTransform's constructor also
        /// calls it with a zero handle, so only the derived constructor creates the Java object.
        /// </summary>
        protected ManagedTransform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/constructor[@name='Transform' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ManagedTransform () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // GetType is the runtime type, so a managed subclass gets its own Java class rather
            // than Transform.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        private static Delegate? cb_getState;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in the State getter's Register attribute; it is used when a managed
        /// subclass overriding State is registered with Java.
        /// </summary>
        private static Delegate GetGetStateHandler ()
        {
            if (cb_getState == null)
                cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetState);
            return cb_getState;
        }

        /// <summary>
        /// A Java call to getState on a managed subclass lands here and returns whatever the
        /// managed State getter produces.
        /// </summary>
        private static int n_GetState (nint jnienv, nint native__this)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.State;
        }
#pragma warning restore 0169

        public virtual unsafe int State {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/method[@name='getState' and count(parameter)=0]"
            [Register("getState", "()I", "GetGetStateHandler")]
            get {
                // Calls Java getState with no arguments. On a managed subclass the call is
                // non-virtual, so it reaches the Java implementation, not the override.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getState.()I", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/method[@name='addTransformDoneListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.Transform.TransformDoneListener']]"
        [Register ("addTransformDoneListener", "(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform$TransformDoneListener;)V", "GetAddTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_Handler")]
        public virtual unsafe void AddTransformDoneListener (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener? listener)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener becomes a zero handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addTransformDoneListener.(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform$TransformDoneListener;)V", this, __args);
            } finally {
                // Keeps the listener wrapper reachable until Java has received it.
                global::System.GC.KeepAlive (listener);
            }
        }

        private static Delegate? cb_addTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_;
#pragma warning disable 0169
        private static Delegate GetAddTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_Handler ()
        {
            if (cb_addTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_ == null)
                cb_addTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_);
            return cb_addTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_;
        }

        /// <summary>
        /// Java calls a managed override of AddTransformDoneListener through this. The listener
        /// handle becomes its managed wrapper, an ITransformDoneListenerInvoker when it has none,
        /// or null.
        /// </summary>
        private static void n_AddTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_ (nint jnienv, nint native__this, nint native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddTransformDoneListener (listener);
        }
#pragma warning restore 0169

        private static Delegate? cb_done;
#pragma warning disable 0169
        /// <summary>
        /// Cached handler for a managed override of Done, looked up through the name in Done's
        /// Register attribute.
        /// </summary>
        private static Delegate GetDoneHandler ()
        {
            if (cb_done == null)
                cb_done = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Done);
            return cb_done;
        }

        /// <summary>
        /// A Java call to done on a managed subclass runs the managed Done here.
        /// </summary>
        private static void n_Done (nint jnienv, nint native__this)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Done ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/method[@name='done' and count(parameter)=0]"
        [Register("done", "()V", "GetDoneHandler")]
        protected virtual unsafe void Done ()
        {
            // Calls Java done(). Because it is protected, only this class and its subclasses can
            // trigger it from managed code.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("done.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='Transform']/method[@name='removeTransformDoneListener' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.Transform.TransformDoneListener']]"
        [Register ("removeTransformDoneListener", "(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform$TransformDoneListener;)Z", "GetRemoveTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_Handler")]
        public virtual unsafe bool RemoveTransformDoneListener (global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener? listener)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Returns the Java method's boolean result unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeTransformDoneListener.(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform$TransformDoneListener;)Z", this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        private static Delegate? cb_removeTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_;
#pragma warning disable 0169
        private static Delegate GetRemoveTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_Handler ()
        {
            if (cb_removeTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_ == null)
                cb_removeTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_);
            return cb_removeTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_;
        }

        /// <summary>
        /// Forwards to a managed override and hands its boolean back to Java.
        /// </summary>
        private static bool n_RemoveTransformDoneListener_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_TransformDoneListener_ (nint jnienv, nint native__this, nint native_listener)
        {
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform __this = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener? listener = global::Java.Lang.Object.GetObject<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveTransformDoneListener (listener);
            return __ret;
        }
#pragma warning restore 0169

#pragma warning disable 0169, 0649
        /// <summary>
        /// Weak reference to the implementor shared by all TransformDone handlers. It does not keep
        /// the implementor alive by itself, and the accessors create a new one when it is unset or
        /// collected.
        /// </summary>
        private global::System.WeakReference? weak_implementor_AddTransformDoneListener;
#pragma warning restore 0169, 0649

        public event global::System.EventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.TransformDoneEventArgs> TransformDone {
            add {
                // If a live implementor exists, the handler is added to it. Otherwise a new
                // implementor is made, given the handler and passed to AddTransformDoneListener,
                // so Java holds one listener for any number of managed handlers.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListenerImplementor>(
                        ref weak_implementor_AddTransformDoneListener,
                        __CreateITransformDoneListenerImplementor,
                        AddTransformDoneListener,
                        __h => __h.Handler += value);
            }
            remove {
                // Removes the handler. Once __IsEmpty reports that no handlers are left, the
                // implementor is unregistered through RemoveTransformDoneListener and the weak
                // reference is cleared, so the next add registers a fresh listener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListener, global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListenerImplementor>(
                        ref weak_implementor_AddTransformDoneListener,
                        global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListenerImplementor.__IsEmpty,
                        __v => RemoveTransformDoneListener (__v),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory used by the add accessor. Passing this makes the ManagedTransform the sender of
        /// every TransformDone event.
        /// </summary>
        private global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListenerImplementor __CreateITransformDoneListenerImplementor ()
        {
            return new global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform.ITransformDoneListenerImplementor (this);
        }
    }
}
