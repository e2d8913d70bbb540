/*
 * Exposes a Java RecyclerView adapter class to managed code by forwarding every call across JNI.
 * Each managed member packs its arguments into a JNI argument array and invokes the Java method of
 * the same name through the shared _members table. Each static n_ method receives calls coming
 * from Java and forwards them to the managed member, so overrides in managed subclasses run. The
 * Register attributes tie each member to its Java name and signature, and name the static getter
 * that builds and caches the delegate for the Java-to-managed direction. Item count, layout
 * reference and the three animation settings are passed straight through, and the class keeps no
 * instance fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton
{
    /// <summary>
    /// The Register name is the JNI class path this type maps to. DoNotGenerateAcw = true tells the
    /// Android build that the Java class already exists, so no Java callable wrapper is created for
    /// this type.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter", DoNotGenerateAcw = true)]
    public class SkeletonAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// Peer table for the Java class, shared by all instances. Every method ID lookup and every
        /// call below goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter", typeof(SkeletonAdapter));

        /// <summary>
        /// Holds one cached delegate per Java-callable method. Each stays null until its
        /// Get...Handler getter is first asked for it, and is reused after that.
        /// </summary>
        static Delegate cb_getItemCount;
        static Delegate cb_getLayoutReference;
        static Delegate cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        static Delegate cb_setAnimationDuration_I;
        static Delegate cb_setEndAlpha_F;
        static Delegate cb_setItemCount_I;
        static Delegate cb_setLayoutReference_I;
        static Delegate cb_setStartAlpha_F;

        /// <summary>
        /// JNI handle of the Java class, for code in this assembly that needs the raw class
        /// reference.
        /// </summary>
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
        /// Wraps a Java object that already exists, used when a Java reference reaches managed code
        /// with no live wrapper. The transfer value says whether this wrapper takes over the given
        /// reference.
        /// </summary>
        protected SkeletonAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SkeletonAdapter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means the Java object already exists, for example when Java
            // constructed it and activated this peer. In that case creating a second Java object
            // is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object for GetType(), which may be a managed
            // subclass's Java type. SetHandle then takes ownership of the local reference, and
            // only after that can FinishCreateInstance run the Java constructor on it, so this
            // order must be kept.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// The runtime finds this getter through the name in ItemCount's Register attribute. It
        /// builds the Java-to-managed delegate on first use and returns the cached one afterwards.
        /// </summary>
        static Delegate GetGetItemCountHandler()
        {
            if (cb_getItemCount == null)
                cb_getItemCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetItemCount));
            return cb_getItemCount;
        }

        /// <summary>
        /// Entry point when Java calls getItemCount on this object. It resolves the managed peer
        /// with DoNotTransfer, because the reference belongs to the JNI call frame, then reads
        /// ItemCount so that any managed override runs.
        /// </summary>
        static int n_GetItemCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ItemCount;
        }

        public override unsafe int ItemCount
        {
            [Register("getItemCount", "()I", "GetGetItemCountHandler")]
            get
            {
                const string __id = "getItemCount.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate GetGetLayoutReferenceHandler()
        {
            if (cb_getLayoutReference == null)
                cb_getLayoutReference = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetLayoutReference));
            return cb_getLayoutReference;
        }

        static int n_GetLayoutReference(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LayoutReference;
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can read it. It is the same
        /// pass-through as ItemCount, but calls getLayoutReference.
        /// </summary>
        protected virtual unsafe int LayoutReference
        {
            [Register("getLayoutReference", "()I", "GetGetLayoutReferenceHandler")]
            get
            {
                const string __id = "getLayoutReference.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I));
            return cb_onBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// Both the adapter and the holder are looked up without taking ownership, since the JNI
        /// frame owns both local references. Position is forwarded as received.
        /// </summary>
        static void n_OnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int position)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var holder = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_holder, JniHandleOwnership.DoNotTransfer);
            __this.OnBindViewHolder(holder, position);
        }

        [Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroidx_recyclerview_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            const string __id = "onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V";
            try
            {
                // Arguments follow the JNI signature order: the holder first, then the int
                // position. A null holder is sent as a zero handle, which Java sees as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(holder == null ? IntPtr.Zero : holder.Handle);
                __args[1] = new JniArgumentValue(position);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps holder reachable until the Java call returns, so a collection cannot
                // release its handle while Java is still using it.
                GC.KeepAlive(holder);
            }
        }

        static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_OnCreateViewHolder_Landroid_view_ViewGroup_I));
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parent = Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            // Turns the managed result into a new local JNI reference, which is the form Java
            // expects as a return value.
            return JNIEnv.ToLocalJniHandle(__this.OnCreateViewHolder(parent, viewType));
        }

        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            const string __id = "onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
                __args[1] = new JniArgumentValue(viewType);
                // The Java call returns a local reference. TransferLocalRef hands it to GetObject,
                // which wraps it or finds the existing peer, and becomes responsible for releasing
                // that reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps parent alive for the whole Java call, as with holder in OnBindViewHolder.
                GC.KeepAlive(parent);
            }
        }

        /// <summary>
        /// The four setters below follow the same pattern: a cached handler, an n_ entry point for
        /// Java, and a managed method that forwards its single argument.
        /// </summary>
        static Delegate GetSetAnimationDuration_IHandler()
        {
            if (cb_setAnimationDuration_I == null)
                cb_setAnimationDuration_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetAnimationDuration_I));
            return cb_setAnimationDuration_I;
        }

        /// <summary>
        /// Called from Java for setAnimationDuration. It routes to the virtual managed method so a
        /// subclass override sees the value.
        /// </summary>
        static void n_SetAnimationDuration_I(IntPtr jnienv, IntPtr native__this, int duration)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetAnimationDuration(duration);
        }

        [Register("setAnimationDuration", "(I)V", "GetSetAnimationDuration_IHandler")]
        public virtual unsafe void SetAnimationDuration(int duration)
        {
            const string __id = "setAnimationDuration.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(duration);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate GetSetEndAlpha_FHandler()
        {
            if (cb_setEndAlpha_F == null)
                cb_setEndAlpha_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetEndAlpha_F));
            return cb_setEndAlpha_F;
        }

        static void n_SetEndAlpha_F(IntPtr jnienv, IntPtr native__this, float endAlpha)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetEndAlpha(endAlpha);
        }

        [Register("setEndAlpha", "(F)V", "GetSetEndAlpha_FHandler")]
        public virtual unsafe void SetEndAlpha(float endAlpha)
        {
            const string __id = "setEndAlpha.(F)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(endAlpha);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate GetSetItemCount_IHandler()
        {
            if (cb_setItemCount_I == null)
                cb_setItemCount_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetItemCount_I));
            return cb_setItemCount_I;
        }

        static void n_SetItemCount_I(IntPtr jnienv, IntPtr native__this, int itemCount)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetItemCount(itemCount);
        }

        [Register("setItemCount", "(I)V", "GetSetItemCount_IHandler")]
        public virtual unsafe void SetItemCount(int itemCount)
        {
            const string __id = "setItemCount.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(itemCount);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate GetSetLayoutReference_IHandler()
        {
            if (cb_setLayoutReference_I == null)
                cb_setLayoutReference_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetLayoutReference_I));
            return cb_setLayoutReference_I;
        }

        static void n_SetLayoutReference_I(IntPtr jnienv, IntPtr native__this, int layoutReference)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLayoutReference(layoutReference);
        }

        [Register("setLayoutReference", "(I)V", "GetSetLayoutReference_IHandler")]
        public virtual unsafe void SetLayoutReference(int layoutReference)
        {
            const string __id = "setLayoutReference.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(layoutReference);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate GetSetStartAlpha_FHandler()
        {
            if (cb_setStartAlpha_F == null)
                cb_setStartAlpha_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_SetStartAlpha_F));
            return cb_setStartAlpha_F;
        }

        static void n_SetStartAlpha_F(IntPtr jnienv, IntPtr native__this, float startAlpha)
        {
            var __this = Java.Lang.Object.GetObject<SkeletonAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetStartAlpha(startAlpha);
        }

        [Register("setStartAlpha", "(F)V", "GetSetStartAlpha_FHandler")]
        public virtual unsafe void SetStartAlpha(float startAlpha)
        {
            const string __id = "setStartAlpha.(F)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(startAlpha);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }
}
