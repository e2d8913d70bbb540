/*
 * Wraps a Java object that holds two float angles, a progress angle and a duration angle, so
 * managed code can build and read it through JNI. Every member routes through the shared
 * `_members` table, which looks up Java methods by a name-plus-signature id string. The public
 * constructor creates the Java-side instance. The properties and the component methods read values
 * back, and `Copy` returns a new wrapped instance built from two given angles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player.Model.UI
{
    [global::Android.Runtime.RegisterAttribute("com/syrelor/velrevia/feature/player/model/ui/TimeWheelProgressUiState", DoNotGenerateAcw=true)]
    public sealed class TimeWheelProgressUiState : global::Java.Lang.Object
    {
        /// <summary>
        /// Bound to the Java class named in the string. Each call below resolves its target through
        /// this table, so the class name and the signature ids must match the Java side exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/player/model/ui/TimeWheelProgressUiState", typeof (TimeWheelProgressUiState));

        /// <summary>
        /// Raw JNI handle of the Java class reference, read from the same peer type that
        /// `JniPeerMembers` returns.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The class handle and managed type are reported to the `Java.Lang.Object` base from the
        /// same `_members` table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating one. `transfer` decides whether
        /// this wrapper takes ownership of that reference.
        /// </summary>
        internal TimeWheelProgressUiState (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "(FF)V", "")]
        public unsafe TimeWheelProgressUiState (float progressAngle, float durationAngle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound, so creating a second one is
            // skipped.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "(FF)V";
            var native_progressAngle = progressAngle;
            var native_durationAngle = durationAngle;
            // Argument order must follow the "(FF)V" signature: slot 0 is the progress angle and
            // slot 1 is the duration angle. Swapping them would silently exchange the two values.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_progressAngle);
            __args [1] = new JniArgumentValue (native_durationAngle);
            // Creation is split into steps. `SetHandle` must run between `StartCreateInstance` and
            // `FinishCreateInstance`, so this wrapper owns the new local reference before creation
            // completes.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        public unsafe float DurationAngle {
            [global::Android.Runtime.Register("getDurationAngle", "()F", "")]
            get {
                const string __id = "getDurationAngle.()F";

                try {
                    // The getter is called nonvirtually, so the Java class's own
                    // `getDurationAngle` runs. The id is the method name, a dot, then its JNI
                    // signature.
                    return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
                } finally {
                }
            }
        }

        public unsafe float ProgressAngle {
            [global::Android.Runtime.Register("getProgressAngle", "()F", "")]
            get {
                const string __id = "getProgressAngle.()F";

                try {
                    return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Returns whatever the Java method `component1` returns, with no arguments. `Component2`
        /// below follows the same pattern for `component2`.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()F", "")]
        public unsafe float Component1 ()
        {
            const string __id = "component1.()F";

            try {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            } finally {
            }
        }

        [global::Android.Runtime.Register("component2", "()F", "")]
        public unsafe float Component2 ()
        {
            const string __id = "component2.()F";

            try {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// The Java `copy` method receives both angles in signature order. Its result is wrapped
        /// with `TransferLocalRef`, so the returned wrapper takes over that local reference. The
        /// result is null if Java returns null.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(FF)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelProgressUiState;", "")]
        public unsafe global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelProgressUiState? Copy (float progressAngle, float durationAngle)
        {
            const string __id = "copy.(FF)Lcom/syrelor/velrevia/feature/player/model/ui/TimeWheelProgressUiState;";

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (progressAngle);
                __args [1] = new JniArgumentValue (durationAngle);
                return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Player.Model.UI.TimeWheelProgressUiState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
