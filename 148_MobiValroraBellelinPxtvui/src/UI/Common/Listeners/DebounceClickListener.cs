/*
 * Binds an abstract Java click listener so that .NET code can subclass it. OnClick calls Java's
 * own onClick, and the Java method onClickCallBack is routed to the managed OnClickCallBack
 * override. When Java calls onClickCallBack on a managed subclass, the runtime asks
 * GetOnClickCallBack_Landroid_view_View_Handler for a delegate; that delegate runs
 * n_OnClickCallBack_Landroid_view_View_, which finds the managed peer and calls the override.
 * DebounceClickListenerInvoker wraps Java instances that have no managed subclass and sends
 * OnClickCallBack back to Java. Every JNI lookup goes through a static _members table keyed by the
 * Java class name.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using static Android.Views.View;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='DebounceClickListener']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", DoNotGenerateAcw = true)]
    public abstract class DebounceClickListener : global::Java.Lang.Object, global::Android.Views.View.IOnClickListener
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='DebounceClickListener']/method[@name='onClickCallBack' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register("onClickCallBack", "(Landroid/view/View;)V", "GetOnClickCallBack_Landroid_view_View_Handler")]
        public abstract void OnClickCallBack(global::Android.Views.View p0);
        /// <summary>
        /// Holds the delegate for the onClickCallBack thunk. It is filled on the first call to
        /// GetOnClickCallBack_Landroid_view_View_Handler and reused afterwards.
        /// </summary>
        static Delegate cb_onClickCallBack_Landroid_view_View_;

        /// <summary>
        /// Hides the inherited class_ref and returns the JNI class handle of this binding's Java
        /// class, taken from _members.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java class and the managed type this binding
        /// stands for. The runtime compares them with the actual instance when it chooses between
        /// virtual and non-virtual JNI calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object; transfer says whether
        /// the wrapper takes over the reference it is given.
        /// </summary>
        protected DebounceClickListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base constructor is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base constructor is safe.")]
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe DebounceClickListener()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists, as when Java constructed a
            // managed subclass and the runtime is attaching this peer, so no second Java instance
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // The runtime type of this is passed, so a managed subclass gets its own Java class
            // rather than the abstract one. SetHandle takes over the local reference between
            // StartCreateInstance and FinishCreateInstance, and the three steps must run in this
            // order.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='DebounceClickListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register("onClick", "(Landroid/view/View;)V", "")]
        public unsafe void OnClick(global::Android.Views.View? view)
        {
            try
            {
                // One JNI argument slot on the stack. A null view is passed as a zero handle,
                // which Java sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                // The call is non-virtual, so Java's DebounceClickListener.onClick runs even when
                // a subclass overrides it.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("onClick.(Landroid/view/View;)V", this, __args);
            }
            finally
            {
                // Keeps the view wrapper alive until the JNI call returns, so its handle cannot be
                // released while Java is still using it.
                global::System.GC.KeepAlive(view);
            }
        }

        /// <summary>
        /// This is the connector named in the Register attribute on OnClickCallBack; the runtime
        /// calls it when it registers native methods for a managed subclass.
        /// </summary>
        private static Delegate GetOnClickCallBack_Landroid_view_View_Handler()
        {
            if (cb_onClickCallBack_Landroid_view_View_ == null)
                cb_onClickCallBack_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnClickCallBack_Landroid_view_View_);
            return cb_onClickCallBack_Landroid_view_View_;
        }

        /// <summary>
        /// Entry point from Java. It resolves the managed peer of native__this and wraps native_p0
        /// without taking over either reference, then calls the override. A null view arrives as a
        /// null p0.
        /// </summary>
        private static void n_OnClickCallBack_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.DebounceClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.DebounceClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnClickCallBack(p0);
        }

        /// <summary>
        /// JNI member table for the Java class, keyed by its JNI name, with DebounceClickListener
        /// as the managed peer type.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", typeof(DebounceClickListener));
    }

    /// <summary>
    /// Concrete wrapper for Java objects of the abstract class that have no managed subclass, so
    /// the runtime can still hand them to .NET code.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", DoNotGenerateAcw = true)]
    internal class DebounceClickListenerInvoker : DebounceClickListener
    {
        public DebounceClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/class[@name='DebounceClickListener']/method[@name='onClickCallBack' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register("onClickCallBack", "(Landroid/view/View;)V", "GetOnClickCallBack_Landroid_view_View_Handler")]
        public override unsafe void OnClickCallBack(global::Android.Views.View? p0)
        {
            try
            {
                // InvokeAbstractVoidMethod dispatches onClickCallBack virtually on the Java
                // object, so it reaches whichever Java subclass implements it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onClickCallBack.(Landroid/view/View;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// A separate member table, so that ManagedPeerType reports the invoker and not the
        /// abstract class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/listeners/DebounceClickListener", typeof(DebounceClickListenerInvoker));
    }
}
