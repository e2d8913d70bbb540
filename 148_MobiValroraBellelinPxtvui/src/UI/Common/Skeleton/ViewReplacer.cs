/*
 * Managed peer for a Java class constructed from a source view. It exposes source, target and
 * current views as read-only properties and offers two Replace overloads plus Restore, all
 * forwarded to Java through the shared _members table. Calls coming from Java enter through the
 * static n_ methods, which find the managed peer and call the virtual member so managed overrides
 * run. Those entry points use delegates built on first request and cached in the cb_ fields. These
 * members only pass arguments and wrap returned references; which view is current is whatever Java
 * reports.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton
{
    /// <summary>
    /// Maps to the named Java class, which already exists, so no Java wrapper class is created for
    /// this type.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewReplacer", DoNotGenerateAcw = true)]
    public class ViewReplacer : Java.Lang.Object
    {
        /// <summary>
        /// Peer table shared by all instances. Every Java method lookup and call in this class goes
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewReplacer", typeof(ViewReplacer));

        static Delegate cb_getCurrentView;
        static Delegate cb_getSourceView;
        static Delegate cb_getTargetView;
        /// <summary>
        /// The two replace overloads get separate cached delegates because Java tells them apart by
        /// signature: (Landroid/view/View;)V versus (I)V.
        /// </summary>
        static Delegate cb_replace_Landroid_view_View_;
        static Delegate cb_replace_I;
        static Delegate cb_restore;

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

        /// <summary>
        /// Wraps an existing Java object when its reference surfaces in managed code. The transfer
        /// value decides whether this wrapper owns the reference.
        /// </summary>
        protected ViewReplacer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/view/View;)V", "")]
        public unsafe ViewReplacer(Android.Views.View sourceView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/view/View;)V";

            // Returns early when the Java object already exists, for example when Java built it
            // and activated this peer, so no second object is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(sourceView == null ? IntPtr.Zero : sourceView.Handle);
                // The object is allocated first, its local reference is then owned through
                // SetHandle, and only then does FinishCreateInstance run the Java constructor.
                // This order must be kept.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps sourceView reachable until the Java constructor has finished using its
                // handle.
                GC.KeepAlive(sourceView);
            }
        }

        static Delegate GetGetCurrentViewHandler()
        {
            if (cb_getCurrentView == null)
                cb_getCurrentView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCurrentView));
            return cb_getCurrentView;
        }

        static IntPtr n_GetCurrentView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ViewReplacer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a fresh local reference for Java. The CurrentView getter it reads may be a
            // managed override.
            return JNIEnv.ToLocalJniHandle(__this.CurrentView);
        }

        /// <summary>
        /// Each read makes a new Java call. GetObject takes over the returned local reference and
        /// returns the live wrapper for that Java object if one exists.
        /// </summary>
        public virtual unsafe Android.Views.View CurrentView
        {
            [Register("getCurrentView", "()Landroid/view/View;", "GetGetCurrentViewHandler")]
            get
            {
                const string __id = "getCurrentView.()Landroid/view/View;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetSourceViewHandler()
        {
            if (cb_getSourceView == null)
                cb_getSourceView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSourceView));
            return cb_getSourceView;
        }

        static IntPtr n_GetSourceView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ViewReplacer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SourceView);
        }

        /// <summary>
        /// Same pass-through as CurrentView, but reads Java getSourceView.
        /// </summary>
        public virtual unsafe Android.Views.View SourceView
        {
            [Register("getSourceView", "()Landroid/view/View;", "GetGetSourceViewHandler")]
            get
            {
                const string __id = "getSourceView.()Landroid/view/View;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTargetViewHandler()
        {
            if (cb_getTargetView == null)
                cb_getTargetView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTargetView));
            return cb_getTargetView;
        }

        static IntPtr n_GetTargetView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ViewReplacer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.TargetView);
        }

        /// <summary>
        /// Same pass-through as CurrentView, but reads Java getTargetView.
        /// </summary>
        public virtual unsafe Android.Views.View TargetView
        {
            [Register("getTargetView", "()Landroid/view/View;", "GetGetTargetViewHandler")]
            get
            {
                const string __id = "getTargetView.()Landroid/view/View;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetReplace_Landroid_view_View_Handler()
        {
            if (cb_replace_Landroid_view_View_ == null)
                cb_replace_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_Replace_Landroid_view_View_));
            return cb_replace_Landroid_view_View_;
        }

        static void n_Replace_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_targetView)
        {
            var __this = Java.Lang.Object.GetObject<ViewReplacer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The target view is looked up without taking ownership, because the JNI frame owns
            // that reference. It is then routed to the View overload.
            var targetView = Java.Lang.Object.GetObject<Android.Views.View>(native_targetView, JniHandleOwnership.DoNotTransfer);
            __this.Replace(targetView);
        }

        [Register("replace", "(Landroid/view/View;)V", "GetReplace_Landroid_view_View_Handler")]
        public virtual unsafe void Replace(Android.Views.View targetView)
        {
            const string __id = "replace.(Landroid/view/View;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null targetView becomes a zero handle, i.e. Java null. The finally block keeps
                // the view alive until Java returns.
                __args[0] = new JniArgumentValue(targetView == null ? IntPtr.Zero : targetView.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(targetView);
            }
        }

        static Delegate GetReplace_IHandler()
        {
            if (cb_replace_I == null)
                cb_replace_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_Replace_I));
            return cb_replace_I;
        }

        static void n_Replace_I(IntPtr jnienv, IntPtr native__this, int targetViewResID)
        {
            var __this = Java.Lang.Object.GetObject<ViewReplacer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes Java's int overload to the managed int overload, so a subclass override of
            // Replace(int) runs.
            __this.Replace(targetViewResID);
        }

        [Register("replace", "(I)V", "GetReplace_IHandler")]
        public virtual unsafe void Replace(int targetViewResID)
        {
            const string __id = "replace.(I)V";
            // Passes the int unchanged as a JNI int, with no validation on the managed side.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(targetViewResID);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate GetRestoreHandler()
        {
            if (cb_restore == null)
                cb_restore = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Restore));
            return cb_restore;
        }

        static void n_Restore(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<ViewReplacer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Called from Java for restore. It dispatches to the virtual managed Restore.
            __this.Restore();
        }

        [Register("restore", "()V", "GetRestoreHandler")]
        public virtual unsafe void Restore()
        {
            const string __id = "restore.()V";
            // restore takes no arguments, so a null argument array is passed.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
    }
}
