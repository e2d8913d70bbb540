/*
 * Calls three static Java collection helpers from managed code. A Java iterable that may be null
 * is passed straight through by handle. Managed IList and ICollection arguments are first
 * converted to local JNI references, which each method deletes in its finally block after the
 * call. Results come back either as a wrapped Java object or as a plain bool.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Collections
{
    [Register("mobi/valrora/bellelin/pxtvui/utils/collections/ListUtils", DoNotGenerateAcw = true)]
    public sealed class ListUtils : Java.Lang.Object
    {
        /// <summary>
        /// Shared lookup cache for the Java class; all three static calls below resolve their
        /// method IDs through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/collections/ListUtils", typeof(ListUtils));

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

        internal ListUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("emptyIfNull", "(Ljava/lang/Iterable;)Ljava/lang/Iterable;", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public static unsafe Java.Lang.IIterable EmptyIfNull(Java.Lang.IIterable iterable)
        {
            const string methodId = "emptyIfNull.(Ljava/lang/Iterable;)Ljava/lang/Iterable;";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(iterable == null ? IntPtr.Zero : ((Java.Lang.Object)iterable).Handle);
                // The call returns a local reference; GetObject with TransferLocalRef takes it
                // over and frees it, so no DeleteLocalRef is needed here, unlike the list methods
                // below.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(methodId, arguments);
                return Java.Lang.Object.GetObject<Java.Lang.IIterable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(iterable);
            }
        }

        [Register("equalLists", "(Ljava/util/List;Ljava/util/List;)Z", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public static unsafe bool EqualLists(System.Collections.IList first, System.Collections.IList second)
        {
            const string methodId = "equalLists.(Ljava/util/List;Ljava/util/List;)Z";
            // Each managed list is turned into a JNI local reference before the call; the Java
            // method sees these handles, not the managed objects.
            IntPtr nativeFirst = JavaList.ToLocalJniHandle(first);
            IntPtr nativeSecond = JavaList.ToLocalJniHandle(second);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(nativeFirst);
                arguments[1] = new JniArgumentValue(nativeSecond);
                return _members.StaticMethods.InvokeBooleanMethod(methodId, arguments);
            }
            finally
            {
                // Local references are released here, whether the call returns or throws, so
                // repeated calls from a long-running managed loop do not fill the JNI local
                // reference table.
                JNIEnv.DeleteLocalRef(nativeFirst);
                JNIEnv.DeleteLocalRef(nativeSecond);
                // Keeps the managed lists alive until the Java call has finished with the handles
                // made from them.
                GC.KeepAlive(first);
                GC.KeepAlive(second);
            }
        }

        [Register("isEmpty", "(Ljava/util/Collection;)Z", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public static unsafe bool IsEmpty(System.Collections.ICollection collection)
        {
            const string methodId = "isEmpty.(Ljava/util/Collection;)Z";
            // Same conversion pattern as EqualLists, but for any ICollection, matching the Java
            // parameter type java.util.Collection.
            IntPtr nativeCollection = JavaCollection.ToLocalJniHandle(collection);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeCollection);
                return _members.StaticMethods.InvokeBooleanMethod(methodId, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCollection);
                GC.KeepAlive(collection);
            }
        }
    }
}
