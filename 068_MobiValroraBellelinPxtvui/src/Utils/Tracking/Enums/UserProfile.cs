/*
 * Binds the Java enum UserProfile, whose three constants EPIC, TV and UNKNOWN are each read from a
 * static field and wrapped on every access. Value calls the Java instance method value() to get
 * each constant's string. ValueOf looks a constant up by its name, and Values lists all three. The
 * explicit IValueEnum member exposes that string value as a Java object, so this type can be
 * handled alongside TrackState through the same interface.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='UserProfile']"
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile", DoNotGenerateAcw=true)]
    public sealed class UserProfile : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

        /// <summary>
        /// Each read performs a fresh JNI static-field read of EPIC; the managed side keeps no
        /// cached peer.
        /// </summary>
        [Register ("EPIC")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile Epic {
            get {
                const string __id = "EPIC.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("TV")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile Tv {
            get {
                const string __id = "TV.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// UNKNOWN is an ordinary constant read the same way as the others, and nothing in this
        /// file picks it as a default.
        /// </summary>
        [Register ("UNKNOWN")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile Unknown {
            get {
                const string __id = "UNKNOWN.Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Returns the JNI handle of the UserProfile Java class; new hides the class_ref inherited
        /// from Java.Lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Ties the Java class name to UserProfile. It is initialized before first use of any
        /// static member, so the getters above can rely on it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile", typeof (UserProfile));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal UserProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='UserProfile']/method[@name='value' and count(parameter)=0]"
        [Register ("value", "()Ljava/lang/String;", "")]
        public unsafe string Value ()
        {
            // Looks up the instance method value, which takes no arguments and returns a Java
            // String.
            const string __id = "value.()Ljava/lang/String;";
        
            // Virtual dispatch on this object, so a body defined on an individual constant would
            // be the one called.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Converts the Java string to a managed string and frees the returned local reference.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='UserProfile']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile ValueOf (string name)
        {
            // Local Java string for the lookup name; the finally block deletes it.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;";
                // Matching is on the constant name (EPIC, TV or UNKNOWN), not on the string
                // returned by Value, and any other input makes the Java side throw.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the argument string even if valueOf threw.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.tracking.enums']/class[@name='UserProfile']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile[] Values ()
        {
            const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;";
            // Returns a new three-element array in Java declaration order.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile));
        }

        /// <summary>
        /// Wraps the string from Value in a Java object for IValueEnum callers, in the same way as
        /// TrackState.
        /// </summary>
        global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value() => (global::Java.Lang.Object) this.Value ();
    }
}
