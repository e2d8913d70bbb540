/*
 * Wraps a Java helper class so managed code can construct it and call its static method that takes
 * an Android View and returns a Context. The static call marshals the view by handle. The local
 * reference in the result is handed to a managed Context wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Context
{
    /// <summary>
    /// Left unsealed with a protected handle constructor so managed subclasses can be derived from
    /// it.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/utils/context/ContextUtils", DoNotGenerateAcw = true)]
    public class ContextUtils : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/context/ContextUtils", typeof(ContextUtils));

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

        protected ContextUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ContextUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";

            // A handle that is already set means the runtime has attached this wrapper to an
            // existing Java object, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance obtains the Java object for the runtime type GetType(), and
            // FinishCreateInstance completes construction; the handle is set in between so the
            // wrapper owns the object before its constructor finishes.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("getLifeCycleAwareContextForView", "(Landroid/view/View;)Landroid/content/Context;", "")]
        public static unsafe global::Android.Content.Context GetLifeCycleAwareContextForView(global::Android.Views.View view)
        {
            const string methodId = "getLifeCycleAwareContextForView.(Landroid/view/View;)Landroid/content/Context;";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(view == null ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                // The local reference in the result goes to GetObject with TransferLocalRef, which
                // releases it after wrapping; a null view is sent as a Java null.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(methodId, arguments);
                return Java.Lang.Object.GetObject<global::Android.Content.Context>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(view);
            }
        }
    }
}
