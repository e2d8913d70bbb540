/*
 * Lets managed code run four static Java checks on a java.lang.Boolean that may be null. Each
 * public method passes its own JNI name-and-signature key to one shared helper, which marshals the
 * argument and makes the static call through the cached peer members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Booleans
{
    /// <summary>
    /// Binds an existing Java class by its JNI name; DoNotGenerateAcw stops a Java wrapper class
    /// being produced for this managed type.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/utils/booleans/BooleanUtils", DoNotGenerateAcw = true)]
    public sealed class BooleanUtils : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and method lookups for every call here; the name must match the
        /// Java class exactly or each lookup fails.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/booleans/BooleanUtils", typeof(BooleanUtils));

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

        internal BooleanUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("isFalse", "(Ljava/lang/Boolean;)Z", "")]
        public static unsafe bool IsFalse(Java.Lang.Boolean value)
        {
            return InvokeBooleanCheck("isFalse.(Ljava/lang/Boolean;)Z", value);
        }

        [Register("isNullOrFalse", "(Ljava/lang/Boolean;)Z", "")]
        public static unsafe bool IsNullOrFalse(Java.Lang.Boolean value)
        {
            return InvokeBooleanCheck("isNullOrFalse.(Ljava/lang/Boolean;)Z", value);
        }

        [Register("isNullOrTrue", "(Ljava/lang/Boolean;)Z", "")]
        public static unsafe bool IsNullOrTrue(Java.Lang.Boolean value)
        {
            return InvokeBooleanCheck("isNullOrTrue.(Ljava/lang/Boolean;)Z", value);
        }

        [Register("isTrue", "(Ljava/lang/Boolean;)Z", "")]
        public static unsafe bool IsTrue(Java.Lang.Boolean value)
        {
            return InvokeBooleanCheck("isTrue.(Ljava/lang/Boolean;)Z", value);
        }

        /// <summary>
        /// methodId is the Java method name and JNI descriptor joined by a dot, the key form the
        /// static-method cache expects; a null value is sent to Java as a null reference.
        /// </summary>
        private static unsafe bool InvokeBooleanCheck(string methodId, Java.Lang.Boolean value)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                return _members.StaticMethods.InvokeBooleanMethod(methodId, arguments);
            }
            finally
            {
                // Keeps the managed wrapper reachable until the call returns, so its Java
                // reference is not released while Java still uses the argument.
                GC.KeepAlive(value);
            }
        }
    }
}
