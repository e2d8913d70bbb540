/*
 * Exposes Java skeleton-screen classes to C# as thin wrappers, and each of their methods forwards
 * its call over JNI. Skeleton's static Bind and CreateSkeletonWithDefaultAnimation methods return
 * either a builder or a finished ISkeletonScreen. RecyclerViewSkeletonScreen.Builder gathers
 * settings through chained calls, and its Show returns a RecyclerViewSkeletonScreen whose own Show
 * and Hide act on the underlying Java object. Each wrapper class owns one static JniPeerMembers
 * table. That table ties a Java class name to a managed type and resolves methods by a
 * "name.signature" key. For overridable methods, a lazily built native delegate lets Java calls
 * reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen", DoNotGenerateAcw = true)]
    public class RecyclerViewSkeletonScreen : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen
    {


        /// <summary>
        /// Raw JNI handle of the Java class named in _members, for code in this assembly that needs
        /// the class itself rather than an instance. The new modifier hides the member of the same
        /// name inherited from Java.Lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's member table. Instance calls such as Hide
        /// and Show therefore resolve their method IDs against this Java class rather than a base
        /// class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, tells the runtime which Java class and managed type this wrapper
        /// stands for. When the instance's managed type is a subclass, calls through _members
        /// target this class's Java method non-virtually, so a managed override that calls base
        /// does not loop back into itself through Java.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type registered in _members; the runtime compares it with GetType() to detect a
        /// managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether the
        /// wrapper takes over the given reference (TransferLocalRef) or leaves it with the caller
        /// (DoNotTransfer). With no public constructor, managed instances come from wrapping Java
        /// results such as Builder.Show.
        /// </summary>
        protected RecyclerViewSkeletonScreen(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached marshalling delegate for hide(); it stays null until the runtime first asks for
        /// it through GetHideHandler.
        /// </summary>
        static Delegate cb_hide;

        /// <summary>
        /// Named in the Register attribute on Hide, and looked up when a managed subclass overrides
        /// Hide so that Java calls to hide() on that subclass are routed to n_Hide. The first call
        /// builds the delegate and later calls return the cached one. Holding it in a static field
        /// keeps it reachable while native code may call it.
        /// </summary>
        static Delegate GetHideHandler()
        {
            if (cb_hide == null)
                cb_hide = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Hide));
            return cb_hide;
        }

        /// <summary>
        /// Java-to-managed entry for hide(). jnienv is the calling thread's JNI environment and
        /// native__this is the Java object. DoNotTransfer leaves that reference owned by the
        /// caller. The lookup finds the existing managed peer, so the virtual call reaches the
        /// override.
        /// </summary>
        static void n_Hide(IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Hide();
        }

        /// <summary>
        /// Calls Java hide() with no arguments. The __id key joins the Java name and the JNI
        /// signature "()V", meaning no parameters and a void result. It must match the Java method
        /// exactly, or the lookup fails when the method is first called.
        /// </summary>
        [global::Android.Runtime.Register("hide", "()V", "GetHideHandler")]
        public virtual unsafe void Hide()
        {
            const string __id = "hide.()V";
            try
            {
                // A null argument pointer is allowed because the signature takes no parameters.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the void show(), created lazily like cb_hide.
        /// </summary>
        static Delegate cb_show;

        /// <summary>
        /// Factory named in Show's Register attribute; it follows the same build-once, reuse-after
        /// pattern as GetHideHandler.
        /// </summary>
        static Delegate GetShowHandler()
        {
            if (cb_show == null)
                cb_show = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Show));
            return cb_show;
        }

        /// <summary>
        /// Java-to-managed entry for show() on a managed subclass; the virtual call on the found
        /// peer reaches any override.
        /// </summary>
        static void n_Show(IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Show();
        }

        /// <summary>
        /// Calls Java show() on this screen. This void show() is distinct from Builder.Show, which
        /// creates and returns a screen.
        /// </summary>
        [global::Android.Runtime.Register("show", "()V", "GetShowHandler")]
        public virtual unsafe void Show()
        {
            const string __id = "show.()V";
            try
            {
                // Same call shape as Hide: no arguments and no result to wrap.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Member table shared by every property and method of the outer class. It maps the Java
        /// class name to this managed type and caches class and method lookups. The name must match
        /// the Register attribute on the class, and the static readonly field is set once when the
        /// type initialises.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen", typeof(RecyclerViewSkeletonScreen));

        // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']"
        [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {


            /// <summary>
            /// The nested Builder wraps its own Java inner class. It has a handle and member table
            /// separate from the outer class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            /// <summary>
            /// Same threshold rule as the outer class, applied to Builder and its managed
            /// subclasses.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wrapping constructor the runtime uses for Builder objects that Java returns, such as
            /// the results of the setters below or of Skeleton.Bind.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/constructor[@name='RecyclerViewSkeletonScreen.Builder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView']]"
            [global::Android.Runtime.Register(".ctor", "(Landroidx/recyclerview/widget/RecyclerView;)V", "")]
            public unsafe Builder(global::AndroidX.RecyclerView.Widget.RecyclerView recyclerView) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call leaves Handle at zero. Handle is already non-zero only when the
                // runtime builds this object for a Java instance that already exists, and then a
                // second Java object must not be created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    // One JNI argument slot on the stack for the RecyclerView. A null recyclerView
                    // is passed to Java as null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recyclerView).Handle);
                    // Allocates the Java object using this.GetType(), so a managed subclass gets
                    // an instance of its own Java class rather than plain Builder.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Landroidx/recyclerview/widget/RecyclerView;)V", this.GetType(), __args);
                    // Takes over the returned local reference and binds it to this wrapper before
                    // FinishCreateInstance runs the Java constructor with the same argument slots.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Landroidx/recyclerview/widget/RecyclerView;)V", this, __args);
                }
                finally
                {
                    // Keeps recyclerView reachable until the Java constructor returns, so its
                    // wrapper cannot be collected and its handle released while Java is still
                    // using it.
                    GC.KeepAlive(recyclerView);
                }
            }

            /// <summary>
            /// Builder has its own cached delegates. Each setter below pairs one cache field, a
            /// Get...Handler factory and an n_ entry point, in the same pattern as Hide.
            /// </summary>
            static Delegate cb_adapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;

            static Delegate GetAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler()
            {
                if (cb_adapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ == null)
                    cb_adapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Adapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_));
                return cb_adapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_;
            }

            /// <summary>
            /// Java-to-managed entry for adapter(). It wraps both Java references without taking
            /// ownership and calls the virtual Adapter so that overrides run. It then returns a new
            /// local reference to the result, and a null result becomes a null reference.
            /// </summary>
            static IntPtr n_Adapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_(IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter>(native_adapter, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.Adapter(adapter);
                // ToLocalJniHandle makes a reference that Java owns once the call returns, which
                // leaves the managed wrapper's own reference untouched.
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='adapter' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.Adapter']]"
            [global::Android.Runtime.Register("adapter", "(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetAdapter_Landroidx_recyclerview_widget_RecyclerView_Adapter_Handler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder Adapter(global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter)
            {
                // Passes the adapter to Java adapter() and wraps the Builder it returns. A null
                // adapter reaches Java as null.
                const string __id = "adapter.(Landroidx/recyclerview/widget/RecyclerView$Adapter;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)adapter).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    // TransferLocalRef releases the local reference after wrapping. If Java
                    // returns an object that already has a managed peer, such as this Builder,
                    // GetObject returns that peer rather than a new wrapper.
                    return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds adapter until the Java call completes. The setters that take only
                    // primitive values need no such guard, which is why they have no try/finally.
                    GC.KeepAlive(adapter);
                }
            }

            static Delegate cb_count_I;

            static Delegate GetCount_IHandler()
            {
                if (cb_count_I == null)
                    cb_count_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Count_I));
                return cb_count_I;
            }

            /// <summary>
            /// Java-to-managed entry for count(int). The int arrives as a plain value and needs no
            /// conversion before reaching the virtual Count.
            /// </summary>
            static IntPtr n_Count_I(IntPtr jnienv, IntPtr native__this, int itemCount)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.Count(itemCount);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='count' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("count", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetCount_IHandler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder Count(int itemCount)
            {
                // Sends itemCount to Java count(int) as a JNI int with no range check here. For
                // example, 0 or -3 reaches Java unchanged and is handled there.
                const string __id = "count.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(itemCount);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_duration_I;

            static Delegate GetDuration_IHandler()
            {
                if (cb_duration_I == null)
                    cb_duration_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Duration_I));
                return cb_duration_I;
            }

            static IntPtr n_Duration_I(IntPtr jnienv, IntPtr native__this, int duration)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.Duration(duration);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='duration' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("duration", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetDuration_IHandler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder Duration(int duration)
            {
                // Same shape as Count but for duration(int). The value crosses JNI as-is; this
                // wrapper applies no unit conversion or bounds.
                const string __id = "duration.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(duration);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_endAlpha_F;

            static Delegate GetEndAlpha_FHandler()
            {
                if (cb_endAlpha_F == null)
                    cb_endAlpha_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_L(n_EndAlpha_F));
                return cb_endAlpha_F;
            }

            /// <summary>
            /// Java-to-managed entry for endAlpha(float). The float is passed straight to the
            /// virtual EndAlpha.
            /// </summary>
            static IntPtr n_EndAlpha_F(IntPtr jnienv, IntPtr native__this, float alpha)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.EndAlpha(alpha);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='endAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("endAlpha", "(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetEndAlpha_FHandler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder EndAlpha(float alpha)
            {
                // Passes alpha to endAlpha() as a JNI float with no clamping, so a value such as
                // 1.5f reaches Java unchanged.
                const string __id = "endAlpha.(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(alpha);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_frozen_Z;

            static Delegate GetFrozen_ZHandler()
            {
                if (cb_frozen_Z == null)
                    cb_frozen_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_Frozen_Z));
                return cb_frozen_Z;
            }

            /// <summary>
            /// Entry for frozen(boolean). The runtime marshals the JNI boolean to a C# bool before
            /// it reaches Frozen.
            /// </summary>
            static IntPtr n_Frozen_Z(IntPtr jnienv, IntPtr native__this, bool frozen)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.Frozen(frozen);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='frozen' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register("frozen", "(Z)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetFrozen_ZHandler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder Frozen(bool frozen)
            {
                // The bool is sent as a JNI boolean; the letter Z in the descriptor marks that
                // type.
                const string __id = "frozen.(Z)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(frozen);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_load_I;

            static Delegate GetLoad_IHandler()
            {
                if (cb_load_I == null)
                    cb_load_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_Load_I));
                return cb_load_I;
            }

            static IntPtr n_Load_I(IntPtr jnienv, IntPtr native__this, int skeletonLayoutResID)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.Load(skeletonLayoutResID);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='load' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("load", "(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetLoad_IHandler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder Load(int skeletonLayoutResID)
            {
                // skeletonLayoutResID is passed to load(int) as a plain int, and this wrapper does
                // not check it.
                const string __id = "load.(I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(skeletonLayoutResID);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Separate from the outer class's cb_show. This one marshals a show() that returns an
            /// object (PP_L), while the outer one marshals a void show() (PP_V).
            /// </summary>
            static Delegate cb_show;

            static Delegate GetShowHandler()
            {
                if (cb_show == null)
                    cb_show = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_Show));
                return cb_show;
            }

            /// <summary>
            /// Returns the screen to Java as a new local reference, or a null reference if the
            /// managed Show returned null.
            /// </summary>
            static IntPtr n_Show(IntPtr jnienv, IntPtr native__this)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen __ret = __this.Show();
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='show' and count(parameter)=0]"
            [global::Android.Runtime.Register("show", "()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen;", "GetShowHandler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen Show()
            {
                // Ends the builder chain. It calls Java show() and wraps the result as
                // RecyclerViewSkeletonScreen, using that class's protected wrapping constructor
                // when no managed peer exists yet.
                const string __id = "show.()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_skeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_;

            static Delegate GetSkeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_Handler()
            {
                if (cb_skeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_ == null)
                    cb_skeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SkeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_));
                return cb_skeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_;
            }

            /// <summary>
            /// Entry for skeletonAdapter(). Both references are looked up without taking ownership,
            /// as in the adapter() entry.
            /// </summary>
            static IntPtr n_SkeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_(IntPtr jnienv, IntPtr native__this, IntPtr native_skeletonAdapter)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter skeletonAdapter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter>(native_skeletonAdapter, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.SkeletonAdapter(skeletonAdapter);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='skeletonAdapter' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.common.skeleton.SkeletonAdapter']]"
            [global::Android.Runtime.Register("skeletonAdapter", "(Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetSkeletonAdapter_Lmobi_valrora_bellelin_pxtvui_ui_common_skeleton_SkeletonAdapter_Handler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder SkeletonAdapter(global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter skeletonAdapter)
            {
                // Hands Java the SkeletonAdapter; a null value reaches Java as null. The returned
                // Builder is wrapped the same way as in Adapter.
                const string __id = "skeletonAdapter.(Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue((skeletonAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)skeletonAdapter).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps skeletonAdapter alive until the Java call has returned.
                    GC.KeepAlive(skeletonAdapter);
                }
            }

            static Delegate cb_startAlpha_F;

            static Delegate GetStartAlpha_FHandler()
            {
                if (cb_startAlpha_F == null)
                    cb_startAlpha_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_L(n_StartAlpha_F));
                return cb_startAlpha_F;
            }

            /// <summary>
            /// Entry for startAlpha(float), the counterpart of the endAlpha entry.
            /// </summary>
            static IntPtr n_StartAlpha_F(IntPtr jnienv, IntPtr native__this, float alpha)
            {
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder __ret = __this.StartAlpha(alpha);
                return JNIEnv.ToLocalJniHandle(__ret);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='RecyclerViewSkeletonScreen.Builder']/method[@name='startAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("startAlpha", "(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "GetStartAlpha_FHandler")]
            public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder StartAlpha(float alpha)
            {
                // Passes alpha to startAlpha() unchanged, with no clamping. Together with EndAlpha
                // it sets the two alpha values given to the Java builder.
                const string __id = "startAlpha.(F)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(alpha);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The class name uses $ for the inner class, as JNI names nested classes.
            /// typeof(RecyclerViewSkeletonScreen.Builder) ties that name to this nested type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder", typeof(RecyclerViewSkeletonScreen.Builder));

        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='Skeleton']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/Skeleton", DoNotGenerateAcw = true)]
    public class Skeleton : global::Java.Lang.Object
    {


        /// <summary>
        /// Skeleton declares only static methods besides its wrapping constructor, and they go
        /// through _members.StaticMethods rather than InstanceMethods.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wrapping constructor for a Skeleton object handed over from Java; callers use the static
        /// methods below instead.
        /// </summary>
        protected Skeleton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='Skeleton']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [global::Android.Runtime.Register("bind", "(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder Bind(global::Android.Views.View view)
        {
            // Calls the static Java bind(View) and wraps the ViewSkeletonScreen.Builder it
            // returns. The C# static type chooses the overload, so a RecyclerView held in a
            // variable of type View comes here and gets a ViewSkeletonScreen.Builder rather than
            // the RecyclerView builder.
            const string __id = "bind.(Landroid/view/View;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewSkeletonScreen$Builder;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                // Static invocation: no instance is passed, only the argument array.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps view alive until the Java call has returned.
                GC.KeepAlive(view);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='Skeleton']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView']]"
        [global::Android.Runtime.Register("bind", "(Landroidx/recyclerview/widget/RecyclerView;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder Bind(global::AndroidX.RecyclerView.Widget.RecyclerView recyclerView)
        {
            // Entry point for list skeletons. It returns a RecyclerViewSkeletonScreen.Builder on
            // which Adapter, Count, Load and the other setters can be chained before Builder.Show.
            const string __id = "bind.(Landroidx/recyclerview/widget/RecyclerView;)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/RecyclerViewSkeletonScreen$Builder;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recyclerView).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.RecyclerViewSkeletonScreen.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(recyclerView);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='Skeleton']/method[@name='createSkeletonWithDefaultAnimation' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("createSkeletonWithDefaultAnimation", "(Landroid/view/View;I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen CreateSkeletonWithDefaultAnimation(global::Android.Views.View view, int skeletonResId)
        {
            // Builds a screen for a single view in one call and returns the Java SkeletonScreen as
            // ISkeletonScreen. Because the declared result is an interface, GetObject may return a
            // wrapper that exposes only the interface, so callers should not cast it to a concrete
            // screen class.
            const string __id = "createSkeletonWithDefaultAnimation.(Landroid/view/View;I)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;";
            try
            {
                // Two slots in the descriptor's order (Landroid/view/View;I): the view handle,
                // with null becoming Java null, then skeletonResId as a JNI int.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                __args[1] = new JniArgumentValue(skeletonResId);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(view);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='Skeleton']/method[@name='createSkeletonWithDefaultAnimation' and count(parameter)=5 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[2][@type='androidx.recyclerview.widget.RecyclerView.Adapter'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.common.skeleton.SkeletonAdapter'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("createSkeletonWithDefaultAnimation", "(Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$Adapter;Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter;II)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen CreateSkeletonWithDefaultAnimation(global::AndroidX.RecyclerView.Widget.RecyclerView recyclerView, global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.SkeletonAdapter skeletonAdapter, int itemCount, int skeletonResId)
        {
            // Builds a list screen in one call from a RecyclerView, its adapter, a
            // SkeletonAdapter, an item count and a resource ID, without the Builder chain.
            const string __id = "createSkeletonWithDefaultAnimation.(Landroidx/recyclerview/widget/RecyclerView;Landroidx/recyclerview/widget/RecyclerView$Adapter;Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonAdapter;II)Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;";
            try
            {
                // Slot order must follow the descriptor: three object references, then the two
                // ints. Java reads the ints by position only. For a call with itemCount 10, slot 3
                // carries 10 and slot 4 the resource ID, so swapping these two assignments would
                // still compile but deliver each value in the other's place.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((recyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)recyclerView).Handle);
                __args[1] = new JniArgumentValue((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)adapter).Handle);
                __args[2] = new JniArgumentValue((skeletonAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)skeletonAdapter).Handle);
                __args[3] = new JniArgumentValue(itemCount);
                __args[4] = new JniArgumentValue(skeletonResId);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The three reference arguments are kept alive until Java returns. itemCount and
                // skeletonResId are plain values and need no guard.
                GC.KeepAlive(recyclerView);
                GC.KeepAlive(adapter);
                GC.KeepAlive(skeletonAdapter);
            }
        }

        /// <summary>
        /// Static member table for Skeleton. All four static methods above use it to find their
        /// Java methods by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/Skeleton", typeof(global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.Skeleton));
    }
}
