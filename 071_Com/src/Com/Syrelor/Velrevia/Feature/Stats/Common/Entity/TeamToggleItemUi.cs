/*
 * Wraps a Java object of class com/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi
 * so managed code can create one from an id, a Label, a selected flag and a one-argument Kotlin
 * function, read those values back and call its select method. Every member forwards to Java
 * through the shared static _members table. Arguments are packed into JniArgumentValue slots and
 * the named JNI method is invoked on this object's handle. Returned references become managed
 * strings or peers that take over the local reference. No managed state is held beyond the Java
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;
using JavaObject = Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi;
using Com.Syrelor.Resources.Entity.UI;

namespace Com.Syrelor.Velrevia.Feature.Stats.Common.Entity {
    [Android.Runtime.Register("com/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi", DoNotGenerateAcw = true)]
    public sealed class TeamToggleItemUi : Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for the Java type, resolved through _members; it is the same value
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base constructor whether this peer
        /// takes over, copies or leaves that reference.
        /// </summary>
        internal TeamToggleItemUi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLkotlin/jvm/functions/Function1;)V", "")]
        public unsafe TeamToggleItemUi(string id, Com.Syrelor.Resources.Entity.UI.Label label, bool isSelected, IFunction1 _select) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, the Java object exists, and returning here avoids
            // creating a second one.
            if (Handle != IntPtr.Zero)
                return;
            const string signature = "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLkotlin/jvm/functions/Function1;)V";
            // id becomes a JNI local string reference, which the finally block releases whether or
            // not construction throws.
            IntPtr utf = JNIEnv.NewString(id);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(utf);
                // A null managed argument is passed to Java as a null reference (IntPtr.Zero).
                args[1] = new JniArgumentValue(label == null ? IntPtr.Zero : label.Handle);
                args[2] = new JniArgumentValue(isSelected);
                args[3] = new JniArgumentValue(_select == null ? IntPtr.Zero : _select.Handle);
                // StartCreateInstance obtains the Java object for GetType(). SetHandle then binds
                // this peer to it and takes over the local reference, and FinishCreateInstance
                // completes construction with the same signature and args, so these three calls
                // must stay in this order.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                JNIEnv.DeleteLocalRef(utf);
                // KeepAlive keeps label and _select reachable until the JNI calls that used their
                // raw handles have returned.
                GC.KeepAlive(label);
                GC.KeepAlive(_select);
            }
        }

        public string Id {
            [Android.Runtime.Register("getId", "()Ljava/lang/String;", "")]
            get {
                // Makes a nonvirtual call to getId; GetString copies the Java string into a
                // managed string and releases the local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public bool IsSelected {
            [Android.Runtime.Register("isSelected", "()Z", "")]
            get {
                // A boolean comes back as a primitive, so there is no reference to release.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSelected.()Z", this, null);
            }
        }

        public Com.Syrelor.Resources.Entity.UI.Label Label {
            [Android.Runtime.Register("getLabel", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
            get {
                // GetObject with TransferLocalRef yields a managed Label peer for the returned
                // reference and takes ownership of that local reference.
                return Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLabel.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public string Component1()
        {
            // component1 through component3 mirror the first three constructor arguments in order:
            // id, label and isSelected.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Android.Runtime.Register("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
        public Com.Syrelor.Resources.Entity.UI.Label Component2()
        {
            return Java.Lang.Object.GetObject<Com.Syrelor.Resources.Entity.UI.Label>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Lcom/syrelor/resources/entity/ui/Label;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Android.Runtime.Register("component3", "()Z", "")]
        public bool Component3()
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component3.()Z", this, null);
        }

        [Android.Runtime.Register("copy", "(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;", "")]
        public unsafe TeamToggleItemUi Copy(string id, Com.Syrelor.Resources.Entity.UI.Label label, bool isSelected, IFunction1 _select)
        {
            // Argument handling matches the constructor: a local string for id, null references
            // for null objects, and the same cleanup in finally.
            IntPtr utf = JNIEnv.NewString(id);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(utf);
                args[1] = new JniArgumentValue(label == null ? IntPtr.Zero : label.Handle);
                args[2] = new JniArgumentValue(isSelected);
                args[3] = new JniArgumentValue(_select == null ? IntPtr.Zero : _select.Handle);
                // The returned reference is wrapped as a TeamToggleItemUi peer; what it holds is
                // decided by the Java copy method.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Lcom/syrelor/resources/entity/ui/Label;ZLkotlin/jvm/functions/Function1;)Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;", this, args);
                return Java.Lang.Object.GetObject<TeamToggleItemUi>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(utf);
                GC.KeepAlive(label);
                GC.KeepAlive(_select);
            }
        }

        [Android.Runtime.Register("select", "()V", "")]
        public void Select()
        {
            // Calls Java select with no arguments; its effect happens entirely on the Java side.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("select.()V", this, null);
        }

        /// <summary>
        /// Shared per-type JNI member table keyed by the Java class name; every member above
        /// resolves its methods through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi", typeof(TeamToggleItemUi));
    }
}
