/*
 * Binds a Java value object, TimeWheelTimelineInfo, which is built from a TimelineType, a Periods
 * and a TimeWheelTimelineInfoData and read back through three getters. The constructor passes the
 * three arguments as JNI handles, turning null into a Java null. It keeps their managed wrappers
 * alive until creation has finished. Each getter calls its Java method non-virtually through the
 * class's static JniPeerMembers and wraps the returned reference as a managed object. A nested
 * Companion class is bound alongside it but exposes only the wrapper plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfo']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfo", DoNotGenerateAcw = true)]
    public sealed class TimeWheelTimelineInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// JNI class handle for TimeWheelTimelineInfo, taken from _members; hides the inherited
        /// member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this class's members, so handles and method lookups for this instance
        /// use the TimeWheelTimelineInfo Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this bound Java class and its managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new object; transfer decides
        /// whether the wrapper takes ownership of that reference.
        /// </summary>
        internal TimeWheelTimelineInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Static and shared by all instances; it names the Java class and managed type that the
        /// constructor and every getter resolve through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfo", typeof(TimeWheelTimelineInfo));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfo']/constructor[@name='TimeWheelTimelineInfo' and count(parameter)=3 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.TimelineType'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.event.Periods'] and parameter[3][@type='com.fenviren.velrevia.mediacontroller.view.TimeWheelTimelineInfoData']]"
        [Register(".ctor", "(Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/Periods;Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;)V", "")]
        public unsafe TimeWheelTimelineInfo(global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType type, global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods periods, global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelTimelineInfoData data) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this wrapper, so the
            // constructor must not build a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                // The signature lists the Java parameter types in order, so the argument slots
                // below must match: TimelineType, then Periods, then TimeWheelTimelineInfoData.
                const string __id = "(Lcom/fenviren/velrevia/domain/entity/event/TimelineType;Lcom/fenviren/velrevia/domain/entity/event/Periods;Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;)V";
                var __args = stackalloc JniArgumentValue[3];
                // Each argument is passed as the Handle of its wrapper, read through a cast to
                // Java.Lang.Object; a null argument becomes IntPtr.Zero, which Java receives as
                // null.
                __args[0] = new JniArgumentValue((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                __args[1] = new JniArgumentValue((periods == null) ? IntPtr.Zero : ((global::Java.Lang.Object)periods).Handle);
                __args[2] = new JniArgumentValue((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object)data).Handle);
                // StartCreateInstance returns the new object's reference, and SetHandle binds it
                // to this wrapper before FinishCreateInstance completes creation with this
                // instance.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the argument wrappers reachable until the JNI calls above return, so their
                // handles are not released while Java still reads them; the finally block runs
                // this even when creation throws.
                GC.KeepAlive(type);
                GC.KeepAlive(periods);
                GC.KeepAlive(data);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfo']/method[@name='getData' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelTimelineInfoData Data
        {
            [Register("getData", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;", "")]
            get
            {

                const string __id = "getData.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData;";
                // Calls getData non-virtually with no arguments; GetObject then wraps the returned
                // local reference, taking it over through TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelTimelineInfoData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfo']/method[@name='getPeriods' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods Periods
        {
            [Register("getPeriods", "()Lcom/fenviren/velrevia/domain/entity/event/Periods;", "")]
            get
            {

                const string __id = "getPeriods.()Lcom/fenviren/velrevia/domain/entity/event/Periods;";
                // Same pattern as Data, but for getPeriods and a Periods wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Periods>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfo']/method[@name='getType' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType Type
        {
            [Register("getType", "()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;", "")]
            get
            {

                const string __id = "getType.()Lcom/fenviren/velrevia/domain/entity/event/TimelineType;";
                // Same pattern again; the managed property Type maps to the Java getter getType.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.TimelineType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Binds the nested Java class TimeWheelTimelineInfo$Companion, exposing only the wrapper
        /// plumbing, with no public constructor or methods.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfo$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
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

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Separate members for the nested class, so Companion resolves against its own Java
            /// class name and not the outer class's.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfo$Companion", typeof(Companion));
        }
    }
}
