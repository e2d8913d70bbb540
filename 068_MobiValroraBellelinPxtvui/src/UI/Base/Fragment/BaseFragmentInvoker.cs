/*
 * Gives the abstract `BaseFragment` a concrete wrapper for Java instances. Its `Create` passes the
 * bundle handle to the Java abstract `create` method through JNI.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment
{
    [global::Android.Runtime.RegisterAttribute("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", DoNotGenerateAcw = true)]
    internal class BaseFragmentInvoker : BaseFragment
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/base/fragment/BaseFragment", typeof(BaseFragmentInvoker));

        public BaseFragmentInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

        [Register("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
        protected override unsafe void Create(Bundle p0)
        {
            try
            {
                // One stack slot holds the single argument. A null bundle is sent as a zero
                // handle, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("create.(Landroid/os/Bundle;)V", this, __args);
            }
            finally
            {
                // Keeps `p0` from being collected until the call returns, so the handle passed to
                // Java stays valid.
                GC.KeepAlive(p0);
            }
        }
    }
}
