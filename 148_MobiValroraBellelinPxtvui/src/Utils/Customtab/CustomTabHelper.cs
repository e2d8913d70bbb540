/*
 * Binds a Java helper class and its nested Companion class, both of which expose a package-name
 * string. The outer class's instance method takes a Context and returns the string, while
 * Companion exposes a get/set property for it. Each call goes through its own class's cached peer
 * members and uses nonvirtual dispatch on this. Java strings are copied into managed strings and
 * their local references released in the same step. The setter frees the Java string it creates
 * once the call ends.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Customtab
{
    [Register("mobi/valrora/bellelin/pxtvui/utils/customtab/CustomTabHelper", DoNotGenerateAcw = true)]
    public sealed class CustomTabHelper : Java.Lang.Object
    {
        /// <summary>
        /// Lookup cache for the outer Java class only; Companion keeps its own, so the two never
        /// share method IDs.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/customtab/CustomTabHelper", typeof(CustomTabHelper));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal CustomTabHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CustomTabHelper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // Skips creation when the runtime has already attached a Java object to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Start, SetHandle and Finish must run in this order: the wrapper takes ownership of
            // the new local reference before the Java constructor is completed.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("getPackageNameToUse", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string GetPackageNameToUse(global::Android.Content.Context context)
        {
            const string methodId = "getPackageNameToUse.(Landroid/content/Context;)Ljava/lang/String;";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                // Nonvirtual dispatch calls exactly this class's Java method; the class is sealed,
                // so there is no managed override that virtual dispatch would need to reach.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, arguments);
                // GetString copies the Java string into a managed string and, with
                // TransferLocalRef, deletes the local reference; a null Java result gives null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// The $ joins the outer and nested class names as JNI requires; the constructor's Kotlin
        /// DefaultConstructorMarker parameter matches that Java constructor's signature.
        /// </summary>
        [Register("mobi/valrora/bellelin/pxtvui/utils/customtab/CustomTabHelper$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/customtab/CustomTabHelper$Companion", typeof(CustomTabHelper.Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion(Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    // A null marker is sent as a Java null reference; the same argument buffer
                    // goes to both Start and Finish, so the constructor chosen by the signature
                    // receives it.
                    arguments[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : ((Java.Lang.Object)_constructor_marker).Handle);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
                }
                finally
                {
                    // Keeps the marker wrapper alive until both creation steps have used its
                    // handle.
                    GC.KeepAlive(_constructor_marker);
                }
            }

            /// <summary>
            /// Maps the Java getter and setter pair; both call through Companion's own peer
            /// members, not the outer class's.
            /// </summary>
            public unsafe string PackageNameToUse
            {
                [Register("getPackageNameToUse", "()Ljava/lang/String;", "")]
                get
                {
                    const string methodId = "getPackageNameToUse.()Ljava/lang/String;";
                    // There are no arguments, so null is passed instead of an argument buffer.
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, null);
                    return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setPackageNameToUse", "(Ljava/lang/String;)V", "")]
                set
                {
                    const string methodId = "setPackageNameToUse.(Ljava/lang/String;)V";
                    // NewString creates a local reference to a Java copy of value, which the
                    // finally block deletes after the call whether or not it throws.
                    IntPtr nativeValue = JNIEnv.NewString(value);
                    try
                    {
                        JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                        arguments[0] = new JniArgumentValue(nativeValue);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(methodId, this, arguments);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }
        }
    }
}
