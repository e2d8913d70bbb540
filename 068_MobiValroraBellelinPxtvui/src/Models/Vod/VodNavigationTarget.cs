/*
 * Wraps a Java enum with three constants, exposed as Episodes, Movies and Subcategories. Each is
 * read from the matching static Java field whenever its property is accessed. ValueOf and Values
 * call the enum's static valueOf and values methods through the shared java_members table, and
 * GetObject or GetArray maps the returned references to managed wrappers.
 */
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
    /// <summary>
    /// Java type: 'mobi.valrora.bellelin.pxtvui.models.vod.VodNavigationTarget'
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget", DoNotGenerateAcw=true)]
    public sealed partial class VodNavigationTarget : global::Java.Lang.Enum {
        /// <summary>
        /// Each access makes a JNI static field read. The field name and type signature in the
        /// string have to match the Java constant exactly.
        /// </summary>
        [global::Android.Runtime.Register ("EPISODES")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget? Episodes {
            get {
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget>(java_members.StaticFields.GetObjectValue ("EPISODES.Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("MOVIES")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget? Movies {
            get {
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget>(java_members.StaticFields.GetObjectValue ("MOVIES.Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("SUBCATEGORIES")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget? Subcategories {
            get {
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget>(java_members.StaticFields.GetObjectValue ("SUBCATEGORIES.Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Shared lookup table for this enum's Java class, used by the static properties above and
        /// the members below. Static field initializers run before any static property can be
        /// called, so it is ready in time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers java_members =
            new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget", typeof (VodNavigationTarget));

        internal static new IntPtr class_ref {
            get {
                return java_members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return java_members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return java_members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return java_members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java enum constant. There is no public constructor, so managed code
        /// obtains values only through the static members.
        /// </summary>
        internal VodNavigationTarget (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Returns the constant whose name matches exactly: "MOVIES" matches, but "Movies" does
        /// not. As with any Java enum's valueOf, an unknown name raises IllegalArgumentException,
        /// and a null name raises NullPointerException on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;";
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
                global::Java.Interop.JniObjectReference __r = java_members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget>(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the Java string made for the name, also when valueOf throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Calls the Java values method, which yields the constants in declaration order. GetArray
        /// turns the Java array into a managed array of wrappers, one per constant.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget[] Values ()
        {
            const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/models/vod/VodNavigationTarget;";
            return (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget[]) global::Android.Runtime.JNIEnv.GetArray (java_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodNavigationTarget));
        }
    }
}
