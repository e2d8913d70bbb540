/*
 * Wraps two Java event classes, one for the start and one for the stop of a time-wheel change, as
 * sealed subclasses of TimeWheelChangeEvent whose Java constructors both take two floats and a
 * boolean. Each class keeps its own static JniPeerMembers, and its class handle, threshold members
 * and constructor all go through it, so they resolve against that class rather than the base. The
 * public constructor builds the Java object in two phases, StartCreateInstance then
 * FinishCreateInstance, and binds the new handle to the wrapper in between. The internal
 * constructor only wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java wrapper class, because the Java class
    /// named here already exists and this type only binds it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/mediacontroller/view/TimeWheelStartChangeEvent", DoNotGenerateAcw = true)]
    public sealed class TimeWheelStartChangeEvent : global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChangeEvent
    {
        /// <summary>
        /// JNI class handle of the bound Java class, taken from _members; "new" hides the base
        /// class's own class_ref.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own members ties the runtime's lookups for this instance to its
        /// Java class rather than to TimeWheelChangeEvent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java reference already exists and needs a managed wrapper; transfer says
        /// whether the wrapper takes over that reference.
        /// </summary>
        internal TimeWheelStartChangeEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Static and shared by every instance; it holds the Java class name and the managed type
        /// that all members above resolve through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/mediacontroller/view/TimeWheelStartChangeEvent", typeof(TimeWheelStartChangeEvent));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelStartChangeEvent']/constructor[@name='TimeWheelStartChangeEvent' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
        [Register(".ctor", "(FFZ)V", "")]
        public unsafe TimeWheelStartChangeEvent(float progressAngle, float totalAngle, bool fromUser) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call with IntPtr.Zero binds no Java object, so a non-zero handle here means
            // one is already bound and no second object is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(FFZ)V";
            // Slots follow the (FFZ)V signature in order: float, float, boolean; for example (90f,
            // 360f, true) fills slots 0, 1 and 2 with those values.
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(progressAngle);
            __args[1] = new JniArgumentValue(totalAngle);
            __args[2] = new JniArgumentValue(fromUser);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            // TransferLocalRef hands the returned local reference to the wrapper, and the handle
            // must be set before FinishCreateInstance completes creation using this instance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

    }

    /// <summary>
    /// Same binding pattern as the start event, for the stop-change Java class; every lookup
    /// resolves through its own _members below.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/mediacontroller/view/TimeWheelStopChangeEvent", DoNotGenerateAcw = true)]
    public sealed class TimeWheelStopChangeEvent : global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChangeEvent
    {
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal TimeWheelStopChangeEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/mediacontroller/view/TimeWheelStopChangeEvent", typeof(TimeWheelStopChangeEvent));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelStopChangeEvent']/constructor[@name='TimeWheelStopChangeEvent' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
        [Register(".ctor", "(FFZ)V", "")]
        public unsafe TimeWheelStopChangeEvent(float progressAngle, float totalAngle, bool fromUser) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Same two-phase creation as the start event, with the same float, float, boolean
            // argument order.
            const string __id = "(FFZ)V";
            var __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(progressAngle);
            __args[1] = new JniArgumentValue(totalAngle);
            __args[2] = new JniArgumentValue(fromUser);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

    }
}
