/*
 * Binds the Java enum TrackType, which has two constants, ACTION and SCREEN, each read from its
 * static field through _members and wrapped as a managed peer on every access. ValueOf and Values
 * call the Java static methods of the same names. Unlike TrackState, this type does not implement
 * IValueEnum and binds no value() method.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']"
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType", DoNotGenerateAcw=true)]
    public sealed class TrackType : global::Java.Lang.Enum {

        /// <summary>
        /// Reads the ACTION static field anew on each access; the local reference is handed to
        /// GetObject, which releases it.
        /// </summary>
        [Register ("ACTION")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType Action {
            get {
                const string __id = "ACTION.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SCREEN")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType Screen {
            get {
                const string __id = "SCREEN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Returns the JNI handle of the TrackType Java class, hiding the class_ref inherited from
        /// Java.Lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Every lookup in this class, for fields and static methods alike, resolves through this
        /// mapping of the Java class name to TrackType.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType", typeof (TrackType));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only the runtime creates instances, when it wraps a handle returned by a getter, ValueOf
        /// or Values.
        /// </summary>
        internal TrackType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType ValueOf (string name)
        {
            // The Java string made from name is released in the finally block, whether or not
            // valueOf succeeds.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;";
                // Exact, case-sensitive match on "ACTION" or "SCREEN"; any other name makes the
                // Java valueOf throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='TrackType']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType[] Values ()
        {
            const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackType;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // The resulting array has two elements, in Java declaration order, each wrapped as a
            // managed TrackType.
            return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackType));
        }
    }
}
