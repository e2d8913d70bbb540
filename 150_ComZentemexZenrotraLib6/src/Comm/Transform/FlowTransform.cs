/*
 * Wraps the Java FlowTransform class, a subclass of the class bound by ManagedTransform, and adds
 * only constructors. State, Done, the IsBusy and SendRequest fields and the TransformDone event
 * all come from the base wrapper. Its own _members table and JniPeerMembers override make the
 * runtime resolve Java members for FlowTransform instances against the FlowTransform Java class.
 * The nested Companion type wraps the Kotlin companion class FlowTransform$Companion and exposes
 * only its constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zentemex.Zenrotra.Lib6.Comm.Transform
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='FlowTransform']"
    [Register("com/zentemex/zenrotra/lib6/comm/transform/FlowTransform", DoNotGenerateAcw=true)]
    public class FlowTransform : global::Com.Zentemex.Zenrotra.Lib6.Comm.Transform.ManagedTransform
    {
        /// <summary>
        /// JNI lookup table for FlowTransform. The constructor and the overrides below use it
        /// instead of the base table.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/FlowTransform", typeof (FlowTransform));

        /// <summary>
        /// Declared new to hide the base class's static class_ref, so FlowTransform.class_ref
        /// yields the FlowTransform Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime reads this property to choose the Java class for calls on an instance, so it
        /// returns the FlowTransform table rather than the base one.
        /// </summary>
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
        /// Used by the runtime to wrap an existing Java FlowTransform; transfer says whether the
        /// reference is taken over.
        /// </summary>
        protected FlowTransform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='FlowTransform']/constructor[@name='FlowTransform' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe FlowTransform () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the runtime has already attached a Java object, so no second one
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // The base constructor was given a zero handle and creates nothing, so the Java object
            // is created only here. Because GetType is the runtime type, a managed subclass gets
            // its own Java class and a plain FlowTransform gets a Java FlowTransform.
            var __id = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='FlowTransform.Companion']"
        [global::Android.Runtime.Register("com/zentemex/zenrotra/lib6/comm/transform/FlowTransform$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {

            /// <summary>
            /// Separate lookup table for the companion's Java class, so companion members never
            /// resolve against FlowTransform itself.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zentemex/zenrotra/lib6/comm/transform/FlowTransform$Companion", typeof (Companion));

            internal static new IntPtr class_ref {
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
            /// Internal because the type is sealed; the runtime uses it to wrap an existing
            /// companion instance.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zentemex.zenrotra.lib6.comm.transform']/class[@name='FlowTransform.Companion']/constructor[@name='FlowTransform.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java object is already attached, as in the other
                // constructors.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The marker is passed through as-is; a null marker becomes a Java null.
                    __args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
                    // The Java constructor is chosen by the signature that includes the marker
                    // parameter. The same argument array goes to FinishCreateInstance, which runs
                    // that constructor with those arguments once the handle is set.
                    var __id = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
                    SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                } finally {
                    // Keeps the marker wrapper reachable until both JNI calls have finished.
                    global::System.GC.KeepAlive (_constructor_marker);
                }
            }
        }
    }
}
