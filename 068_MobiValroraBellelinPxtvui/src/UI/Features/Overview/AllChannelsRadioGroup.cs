/*
 * Lets managed code create and drive a Java RadioGroup subclass, and lets Java reach managed
 * overrides of its members. The constructors build the Java object through the shared _members
 * table, which caches the class and method lookups keyed by "name.signature" strings. Each bound
 * member comes as a pair. A managed wrapper calls the Java method virtually. A static n_ callback,
 * reached through a lazily cached delegate named in the member's Register attribute, carries Java
 * calls back to a managed override. Lists cross the boundary through JavaList, and local
 * references made for arguments are deleted once the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsRadioGroup']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsRadioGroup", DoNotGenerateAcw=true)]
    public class AllChannelsRadioGroup : global::Android.Widget.RadioGroup
    {

        /// <summary>
        /// Returns the JNI class handle cached in _members. The new modifier hides the RadioGroup
        /// base's class_ref, so code in this assembly gets this Java class rather than the base
        /// widget class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this binding's own Java class and managed
        /// type. The base object compares them with the instance's runtime type to tell a plain
        /// wrapper from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected AllChannelsRadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsRadioGroup']/constructor[@name='AllChannelsRadioGroup' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe AllChannelsRadioGroup (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java created the object and is activating its managed
            // peer. Creating a second Java instance here would leave the first one without a peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A null context is passed to Java as a null JNI reference instead of failing
                // here.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // StartCreateInstance allocates the Java object for the runtime type, which may be
                // a managed subclass. SetHandle then adopts the returned local reference as this
                // peer's handle. FinishCreateInstance runs the Java constructor last, once the
                // handle is registered, so any callbacks it makes into managed overrides find this
                // peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the context wrapper reachable until the Java constructor returns, because
                // until then only its raw handle is in use.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsRadioGroup']/constructor[@name='AllChannelsRadioGroup' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe AllChannelsRadioGroup (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same activation check as in the one-argument constructor.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // attrs is optional. Null becomes a null JNI reference, so the Java constructor
                // receives no attribute set.
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            } finally {
                // Both wrappers stay reachable until the Java constructor has finished with their
                // handles.
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// Cached callback delegate, created on the first request and reused afterwards.
        /// </summary>
        static Delegate cb_getFilterRadioButtons;
        #pragma warning disable 0169
        static Delegate GetGetFilterRadioButtonsHandler ()
        {
            if (cb_getFilterRadioButtons == null)
                cb_getFilterRadioButtons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterRadioButtons);
            return cb_getFilterRadioButtons;
        }

        /// <summary>
        /// Entry point for Java calls to getFilterRadioButtons on a managed subclass. It finds the
        /// existing peer without taking ownership of native__this, reads the managed property, and
        /// converts the resulting IList into a new local Java list reference returned to the
        /// caller.
        /// </summary>
        static IntPtr n_GetFilterRadioButtons (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton>.ToLocalJniHandle (__this.FilterRadioButtons);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Each get calls Java's getFilterRadioButtons virtually and wraps the list it returns.
        /// TransferLocalRef passes ownership of the returned local reference to the JavaList
        /// wrapper.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton> FilterRadioButtons {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsRadioGroup']/method[@name='getFilterRadioButtons' and count(parameter)=0]"
            [Register ("getFilterRadioButtons", "()Ljava/util/List;", "GetGetFilterRadioButtonsHandler")]
            get {
                const string __id = "getFilterRadioButtons.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_addSkeletons;
        #pragma warning disable 0169
        static Delegate GetAddSkeletonsHandler ()
        {
            if (cb_addSkeletons == null)
                cb_addSkeletons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddSkeletons);
            return cb_addSkeletons;
        }

        /// <summary>
        /// Entry point for Java calls to addSkeletons. It forwards to the managed AddSkeletons, so
        /// a managed override runs.
        /// </summary>
        static void n_AddSkeletons (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddSkeletons ();
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsRadioGroup']/method[@name='addSkeletons' and count(parameter)=0]"
        [Register ("addSkeletons", "()V", "GetAddSkeletonsHandler")]
        public virtual void AddSkeletons ()
        {
            // The virtual invoke dispatches on the object's actual Java class, so an override of
            // addSkeletons in a Java subclass is the one that runs.
            const string __id = "addSkeletons.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_setCategoryFilters_Ljava_util_List_;
        #pragma warning disable 0169
        static Delegate GetSetCategoryFilters_Ljava_util_List_Handler ()
        {
            if (cb_setCategoryFilters_Ljava_util_List_ == null)
                cb_setCategoryFilters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategoryFilters_Ljava_util_List_);
            return cb_setCategoryFilters_Ljava_util_List_;
        }

        /// <summary>
        /// DoNotTransfer is used because the list reference belongs to the Java caller. The wrapper
        /// must not delete a reference it does not own.
        /// </summary>
        static void n_SetCategoryFilters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilters)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview.AllChannelsRadioGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>? categoryFilters = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>.FromJniHandle (native_categoryFilters, JniHandleOwnership.DoNotTransfer);
            __this.SetCategoryFilters (categoryFilters);
        }
        #pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.overview']/class[@name='AllChannelsRadioGroup']/method[@name='setCategoryFilters' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter&gt;']]"
        [Register ("setCategoryFilters", "(Ljava/util/List;)V", "GetSetCategoryFilters_Ljava_util_List_Handler")]
        public virtual unsafe void SetCategoryFilters (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>? categoryFilters)
        {
            const string __id = "setCategoryFilters.(Ljava/util/List;)V";
            // Makes a local Java list reference for the argument. The finally deletes it even when
            // the call throws, so repeated calls do not fill the JNI local reference table.
            // KeepAlive keeps the managed list reachable until Java returns.
            IntPtr native_categoryFilters = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter>.ToLocalJniHandle (categoryFilters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_categoryFilters);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryFilters);
                GC.KeepAlive (categoryFilters);
            }
        }

        /// <summary>
        /// One peer-members table serves every instance of this class. Its lookups go by the __id
        /// strings, so an __id that does not match the Java class's member name and signature fails
        /// only when that member is first called.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/overview/AllChannelsRadioGroup", typeof (AllChannelsRadioGroup));
    }
}
