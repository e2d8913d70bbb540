/*
 * Binds a Java class, TimeWheelTimelineInfoData, that pairs two TimeWheelChallengerInfo objects,
 * one in and one out, and is what TimeWheelTimelineInfo's constructor takes as its data argument.
 * Its constructor creates the Java object from both wrappers' handles and passes null as a Java
 * null. Its two getters read the values back through non-virtual Java calls. All lookups go
 * through one static JniPeerMembers for this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Mediacontroller.View
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfoData']"
    [global::Android.Runtime.Register("com/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData", DoNotGenerateAcw = true)]
    public sealed class TimeWheelTimelineInfoData : global::Java.Lang.Object
    {

        /// <summary>
        /// JNI class handle of TimeWheelTimelineInfoData, taken from _members and hiding the
        /// inherited class_ref.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's members keeps method lookups for the instance on the
        /// TimeWheelTimelineInfoData Java class; ThresholdClass and ThresholdType below report the
        /// same class and managed type.
        /// </summary>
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
        /// Wraps a Java reference that already exists, with transfer saying whether the wrapper
        /// takes ownership; the public constructor below is the path that creates a new Java
        /// object.
        /// </summary>
        internal TimeWheelTimelineInfoData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared by every instance; it holds the Java class name and managed type that class_ref,
        /// the constructor and both getters resolve through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenviren/velrevia/mediacontroller/view/TimeWheelTimelineInfoData", typeof(TimeWheelTimelineInfoData));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfoData']/constructor[@name='TimeWheelTimelineInfoData' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.mediacontroller.view.TimeWheelChallengerInfo'] and parameter[2][@type='com.fenviren.velrevia.mediacontroller.view.TimeWheelChallengerInfo']]"
        [Register(".ctor", "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;)V", "")]
        public unsafe TimeWheelTimelineInfoData(global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChallengerInfo challengerIn, global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChallengerInfo challengerOut) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already bound, return so that the constructor does not create
            // another one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                // The signature takes two TimeWheelChallengerInfo values, so the argument array
                // has two slots in this order: challengerIn first, challengerOut second.
                const string __id = "(Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;)V";
                var __args = stackalloc JniArgumentValue[2];
                // Handle is read directly on each argument, and a null argument still maps to
                // IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue(challengerIn == null ? IntPtr.Zero : challengerIn.Handle);
                __args[1] = new JniArgumentValue(challengerOut == null ? IntPtr.Zero : challengerOut.Handle);
                // Two-phase creation: SetHandle binds the new reference before
                // FinishCreateInstance completes creation using this instance.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps both argument wrappers alive until the JNI calls finish, even if creation
                // throws, so their handles stay valid while Java uses them.
                GC.KeepAlive(challengerIn);
                GC.KeepAlive(challengerOut);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfoData']/method[@name='getChallengerIn' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChallengerInfo ChallengerIn
        {
            [Register("getChallengerIn", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;", "")]
            get
            {

                const string __id = "getChallengerIn.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;";
                // Calls getChallengerIn non-virtually and wraps the returned local reference,
                // taking it over with TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChallengerInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.mediacontroller.view']/class[@name='TimeWheelTimelineInfoData']/method[@name='getChallengerOut' and count(parameter)=0]"
        public unsafe global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChallengerInfo ChallengerOut
        {
            [Register("getChallengerOut", "()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;", "")]
            get
            {

                const string __id = "getChallengerOut.()Lcom/fenviren/velrevia/mediacontroller/view/TimeWheelChallengerInfo;";
                // Same pattern for getChallengerOut, returning its own TimeWheelChallengerInfo
                // wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Mediacontroller.View.TimeWheelChallengerInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
