/*
 * Mirrors a Java enum with three constants for the My Videos tab bar. Each constant property reads
 * the matching static field of the Java class through JNI and wraps it in a managed peer. ValueOf
 * and Values call the Java enum's static lookup methods, and TitleId reads an int from a constant.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
    /// <summary>
    /// Sealed and given no Java class of its own, since the Java enum already exists.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType", DoNotGenerateAcw = true)]
    public sealed class MyVideosTabBarType : global::Java.Lang.Enum
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType", typeof(MyVideosTabBarType));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Each read fetches the static field again and wraps the returned local reference.
        /// TransferLocalRef gives that reference to the wrapper.
        /// </summary>
        [Register("CONTINUE_WATCHING")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType ContinueWatching => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType>(_members.StaticFields.GetObjectValue("CONTINUE_WATCHING.Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("DOWNLOADS")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType Downloads => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType>(_members.StaticFields.GetObjectValue("DOWNLOADS.Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Internal, so outside code cannot create constants. Peers are made only by wrapping
        /// references that Java returns.
        /// </summary>
        internal MyVideosTabBarType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public unsafe int TitleId
        {
            [Register("getTitleId", "()I", "")]
            get
            {
                const string __id = "getTitleId.()I";

                // This is a nonvirtual call: the method is taken from this class itself rather
                // than looked up through the object's runtime class. The Java int is returned
                // unchanged.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                return __rm;
            }
        }

        [Register("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType ValueOf(string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;";
            // The name is copied into a Java string. Java's enum valueOf matches it exactly, case
            // included, and throws for an unknown name, which surfaces here as a Java exception.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary string whether or not the lookup threw.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType[] Values()
        {
            const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;";
            // JNIEnv.GetArray copies the Java array into a managed array of peers and takes over
            // the local reference. Java's values builds a new array on each call, so changing the
            // result affects nothing shared.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType));
        }

        [Register("RECORDINGS")]
        public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType Recordings => global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.MyVideosTabBarType>(_members.StaticFields.GetObjectValue("RECORDINGS.Lmobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosTabBarType;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
