/*
 * Exposes an abstract Java view click listener to managed code. A managed subclass creates its
 * Java peer through the parameterless constructor and overrides OnClickCallBack. When Java calls
 * onClickCallBack, the registered handler finds the managed object and runs that override. OnClick
 * runs the Java class's own onClick body. DebounceClickListenerInvoker wraps Java instances that
 * have no managed subclass and sends OnClickCallBack back to Java.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", DoNotGenerateAcw = true)]
    public abstract class DebounceClickListener : Java.Lang.Object, Android.Views.View.IOnClickListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", typeof(DebounceClickListener));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java reference; the transfer argument states whether this wrapper
        /// takes ownership of it.
        /// </summary>
        protected DebounceClickListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// If Handle is already set, the peer came from elsewhere and is kept. Otherwise GetType()
        /// makes Java create the class registered for the actual managed subclass rather than the
        /// abstract base, which cannot be instantiated.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe DebounceClickListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (this.Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            this.SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)this, null);
        }

        /// <summary>
        /// The nonvirtual invocation runs the onClick defined in the Java DebounceClickListener
        /// class and bypasses any Java override of it.
        /// </summary>
        [Register("onClick", "(Landroid/view/View;)V", "")]
        public unsafe void OnClick(View view)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((object)view == null ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("onClick.(Landroid/view/View;)V", (IJavaPeerable)this, __args);
            }
            finally
            {
                // Only the view's raw handle was passed, so the managed View is kept reachable
                // until the JNI call has returned.
                GC.KeepAlive((object)view);
            }
        }

        static Delegate cb_onClickCallBack_Landroid_view_View_;

        static Delegate GetOnClickCallBack_Landroid_view_View_Handler()
        {
            if (cb_onClickCallBack_Landroid_view_View_ == null)
                cb_onClickCallBack_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_OnClickCallBack_Landroid_view_View_));
            return cb_onClickCallBack_Landroid_view_View_;
        }

        /// <summary>
        /// Reached when Java calls onClickCallBack; it borrows both handles and forwards the call
        /// to the managed override.
        /// </summary>
        static void n_OnClickCallBack_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<DebounceClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnClickCallBack(p0);
        }

        [Register("onClickCallBack", "(Landroid/view/View;)V", "GetOnClickCallBack_Landroid_view_View_Handler")]
        public abstract void OnClickCallBack(View p0);
    }

    /// <summary>
    /// Used when a Java instance of the abstract class has no managed subclass peer.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", DoNotGenerateAcw = true)]
    internal class DebounceClickListenerInvoker : DebounceClickListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", typeof(DebounceClickListenerInvoker));

        public DebounceClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Has no managed body, so the call is sent to the Java implementation through an
        /// abstract-method invocation.
        /// </summary>
        [Register("onClickCallBack", "(Landroid/view/View;)V", "GetOnClickCallBack_Landroid_view_View_Handler")]
        public override unsafe void OnClickCallBack(View p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((object)p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onClickCallBack.(Landroid/view/View;)V", (IJavaPeerable)this, __args);
            }
            finally
            {
                GC.KeepAlive((object)p0);
            }
        }
    }
}
