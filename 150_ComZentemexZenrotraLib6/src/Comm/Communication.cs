/*
 * Wraps the Java Communication class so managed code can create one and call its addTransform and
 * removeTransform methods, and so a managed subclass can override them and be called from Java.
 * Managed calls go through the static _members table, which finds the Java class, method IDs and
 * constructor by name and JNI signature. Calls from Java enter through the static n_ methods,
 * which look up the managed wrapper for each handle and forward to the virtual methods. A
 * transform argument crosses as its JNI handle, and null is sent as a Java null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm
{
    /// <summary>
    /// Binds this managed type to the existing Java class of that name; DoNotGenerateAcw means no
    /// new Java class is produced for it.
    /// </summary>
    [Register("com/zentemex/zenrotra/lib6/comm/Communication", DoNotGenerateAcw=true)]
    public class Communication : Java.Lang.Object
    {
        /// <summary>
        /// Per-type JNI lookup table keyed by the Java class name. Every member below resolves its
        /// class, methods and constructor through it, so the string must match the Java class
        /// exactly or lookups fail at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/zentemex/zenrotra/lib6/comm/Communication", typeof(Communication));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
        /// binds; the runtime compares them with an instance's actual type when it decides how to
        /// dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected Communication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static Delegate? cb_addTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime reaches this through the handler name in AddTransform's Register attribute
        /// when a managed subclass that overrides AddTransform is registered with Java. The
        /// delegate is created once and cached in the field above, so later registrations reuse it.
        /// </summary>
        private static Delegate GetAddTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_Handler()
        {
            if (cb_addTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ == null)
                cb_addTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_AddTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_);
            return cb_addTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_;
        }

        /// <summary>
        /// Entry point when Java calls addTransform on an object that has a managed wrapper. Both
        /// handles are mapped to managed wrappers without taking ownership of the references, then
        /// the virtual AddTransform runs, so a managed override is honoured. A Java null transform
        /// arrives here as null despite the null-forgiving operator.
        /// </summary>
        private static void n_AddTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_(nint jnienv, nint native__this, nint native_transform)
        {
            Communication __this = Java.Lang.Object.GetObject<Communication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform? transform = Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform>(native_transform, JniHandleOwnership.DoNotTransfer);
            __this.AddTransform(transform!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm']/class[@name='Communication']/method[@name='addTransform' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.Transform']]"
        [Register("addTransform", "(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform;)V", "GetAddTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_Handler")]
        public virtual unsafe void AddTransform(Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform transform)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null transform becomes a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((transform == null) ? IntPtr.Zero : ((Java.Lang.Object) transform).Handle);
                // The method is found by name plus JNI signature. When this is a managed subclass,
                // InvokeVirtual calls the Java method non-virtually, so an override that calls the
                // base does not recurse back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod("addTransform.(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform;)V", this, __args);
            } finally {
                // Keeps the transform wrapper reachable until the JNI call returns, so its handle
                // cannot be released by finalization while Java is still using it.
                GC.KeepAlive(transform);
            }
        }

        private static Delegate? cb_removeTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy, cached handler pattern as for addTransform, used when a subclass overriding
        /// RemoveTransform is registered.
        /// </summary>
        private static Delegate GetRemoveTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_Handler()
        {
            if (cb_removeTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ == null)
                cb_removeTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_RemoveTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_);
            return cb_removeTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_;
        }

        /// <summary>
        /// Java-to-managed path for removeTransform; it mirrors the addTransform entry point and
        /// dispatches to the virtual RemoveTransform.
        /// </summary>
        private static void n_RemoveTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_(nint jnienv, nint native__this, nint native_transform)
        {
            Communication __this = Java.Lang.Object.GetObject<Communication>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform? transform = Java.Lang.Object.GetObject<Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform>(native_transform, JniHandleOwnership.DoNotTransfer);
            __this.RemoveTransform(transform!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm']/class[@name='Communication']/method[@name='removeTransform' and count(parameter)=1 and parameter[1][@type='com.zentemex.zenrotra.lib6.comm.transform.Transform']]"
        [Register("removeTransform", "(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform;)V", "GetRemoveTransform_Lcom_zentemex_zenrotra_lib6_comm_transform_Transform_Handler")]
        public virtual unsafe void RemoveTransform(Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform transform)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((transform == null) ? IntPtr.Zero : ((Java.Lang.Object) transform).Handle);
                // Same argument packing and dispatch rules as AddTransform, using the
                // removeTransform signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeTransform.(Lcom/zentemex/zenrotra/lib6/comm/transform/Transform;)V", this, __args);
            } finally {
                GC.KeepAlive(transform);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm']/class[@name='Communication']/constructor[@name='Communication' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Communication() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the runtime attached a Java object to this wrapper before the constructor body
            // ran, creating a second one would leave two Java objects for one wrapper, so it
            // returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates an object of the Java class registered for the runtime type, which is a
            // managed subclass's own class when there is one. The local reference is then adopted
            // as this wrapper's handle. FinishCreateInstance runs the Java no-argument constructor
            // only after the handle is set, so callbacks made during construction find this
            // wrapper.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

    }
}
