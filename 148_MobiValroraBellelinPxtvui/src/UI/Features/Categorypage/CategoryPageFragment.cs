/*
 * Exposes a Java fragment class to managed code by forwarding its members across JNI. Calls from
 * C# go out through the shared `_members` table with a method name plus JNI signature. Calls from
 * Java come back in through the handler named in each `Register` attribute: it finds the managed
 * wrapper for the Java `this` and calls the virtual member, so a managed override runs in place of
 * the Java body. Each overridable member therefore has three parts: a cached static delegate, a
 * factory that fills it, and an `n_` trampoline. String arguments become JNI local references that
 * are deleted in `finally` blocks, and object arguments are kept alive until the Java call
 * returns. The three click-listener interfaces are served by the same mechanism.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment", DoNotGenerateAcw=true)]
    public class CategoryPageFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener {
        /// <summary>
        /// Peer table for the Java class named here; every instance and static call below resolves
        /// its method IDs through it, so this name must match the Java class exactly or every
        /// lookup fails.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment", typeof (CategoryPageFragment));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer table rather than looked up
        /// again.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's own peer table, so shared invocation code such as the
        /// default constructor's StartCreateInstance resolves against this Java type instead of the
        /// base fragment's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's Java type to the runtime, so it can tell a plain instance of this
        /// class from a managed subclass of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the same table so the two always
        /// describe one class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; `transfer` states whether
        /// this wrapper takes ownership of `javaReference` or only borrows it.
        /// </summary>
        protected CategoryPageFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the Java-to-managed delegate for getAnalyticsTrackState; it stays null until Java
        /// first needs it.
        /// </summary>
        static Delegate? cb_getAnalyticsTrackState;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on AnalyticsTrackState; builds the delegate once and
        /// then returns the cached one, and the static field keeps it reachable while Java holds
        /// its native pointer.
        /// </summary>
        static Delegate GetGetAnalyticsTrackStateHandler ()
        {
            if (cb_getAnalyticsTrackState == null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
            return cb_getAnalyticsTrackState;
        }

        /// <summary>
        /// Entry point for calls from Java: gets the managed wrapper for `native__this` without
        /// taking ownership, reads the possibly overridden property, and turns the managed result
        /// into a new local handle for Java to consume.
        /// </summary>
        static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AnalyticsTrackState);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reading this property calls the Java getAnalyticsTrackState on this instance and wraps
        /// the returned object reference as a TrackState.
        /// </summary>
        public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
            [Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get {
                // Every `__id` in this class is the Java method name, a dot, and its JNI
                // signature; it must match the Register attribute or the method lookup fails.
                const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // becomes responsible for releasing it.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached Java-to-managed delegate for hasTrackingEnabled, filled on first request.
        /// </summary>
        static Delegate? cb_hasTrackingEnabled;
#pragma warning disable 0169
        /// <summary>
        /// Built on first use and reused afterwards, so Java receives a stable function pointer.
        /// </summary>
        static Delegate GetHasTrackingEnabledHandler ()
        {
            if (cb_hasTrackingEnabled == null)
                cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
            return cb_hasTrackingEnabled;
        }

        /// <summary>
        /// A boolean crosses JNI as a primitive, so the value is returned as is, with no handle to
        /// create.
        /// </summary>
        static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasTrackingEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the Java hasTrackingEnabled result for this instance; the `()Z` signature means no
        /// arguments and a boolean return.
        /// </summary>
        protected override unsafe bool HasTrackingEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
            [Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
            get {
                const string __id = "hasTrackingEnabled.()Z";
                // A primitive result needs no wrapper and no reference cleanup, unlike the
                // object-returning getters in this class.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Cached Java-to-managed delegate for getViewModelClass.
        /// </summary>
        static Delegate? cb_getViewModelClass;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern: the delegate is built on the first request and reused for every later
        /// one.
        /// </summary>
        static Delegate GetGetViewModelClassHandler ()
        {
            if (cb_getViewModelClass == null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
            return cb_getViewModelClass;
        }

        /// <summary>
        /// Converts the managed Class wrapper back to a local JNI handle so Java receives a plain
        /// reference.
        /// </summary>
        static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ViewModelClass);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the java.lang.Class object that the Java getViewModelClass gives for this
        /// instance.
        /// </summary>
        protected override unsafe global::Java.Lang.Class ViewModelClass {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
            [Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
            get {
                // `()Ljava/lang/Class;` means no parameters and a java.lang.Class result.
                const string __id = "getViewModelClass.()Ljava/lang/Class;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes ownership of the returned local reference through
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Default constructor that creates a new Java peer; its base call passes a zero handle so
        /// that peer can be created here.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CategoryPageFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, as when Java built the
            // object itself, so creating a second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            var __id = "()V";
            try {
                // Uses the runtime type rather than this class, so a managed subclass gets an
                // instance of its own Java peer class.
                var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Binds the new Java object to this wrapper before the Java constructor runs, so
                // callbacks made during construction can find it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes creation by running the Java `()V` constructor on the object just
                // attached.
                JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/field[@name='TAG_CATEGORY_PAGE']"
        [Register ("TAG_CATEGORY_PAGE")]
        public const string TagCategoryPage = (string) "tag_category_page";

        /// <summary>
        /// Cached Java-to-managed delegate for onMoreInfoButtonClick.
        /// </summary>
        static Delegate? cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the two-object-argument trampoline once, then returns the cached delegate.
        /// </summary>
        static Delegate GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
        {
            if (cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
                cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
            return cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
        }

        /// <summary>
        /// Each argument is converted with DoNotTransfer because Java still owns these references
        /// for the duration of the callback.
        /// </summary>
        static void n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is copied into a managed string, so it remains usable after the
            // callback returns.
            var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer)!;
            __this.OnMoreInfoButtonClick (swimlaneId, item);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onMoreInfoButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
        [Register ("onMoreInfoButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
        public virtual unsafe void OnMoreInfoButtonClick (string? swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? item)
        {
            // Creates a JNI local reference holding a copy of the managed string; it is freed in
            // the finally block below.
            var native_swimlaneId = JNIEnv.NewString (swimlaneId);
            const string __id = "onMoreInfoButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_swimlaneId);
                __args [1] = new JniArgumentValue (item);
                // A virtual invocation, so Java dispatches to the most derived
                // onMoreInfoButtonClick.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deleting the local reference each call stops repeated clicks from filling the
                // JNI local-reference table.
                JNIEnv.DeleteLocalRef (native_swimlaneId);
                // Keeps the item wrapper, and with it the handle passed to Java, alive until the
                // call has returned.
                GC.KeepAlive (item);
            }
        }

        /// <summary>
        /// Cached Java-to-managed delegate for onShowAllClick.
        /// </summary>
        static Delegate? cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the same delegate after the first call.
        /// </summary>
        static Delegate GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler ()
        {
            if (cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == null)
                cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_);
            return cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
        }

        /// <summary>
        /// Only one object argument arrives here, wrapped without taking ownership.
        /// </summary>
        static void n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlane)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var swimlane = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (native_swimlane, JniHandleOwnership.DoNotTransfer)!;
            __this.OnShowAllClick (swimlane);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onShowAllClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.Swimlane']]"
        [Register ("onShowAllClick", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler")]
        public virtual unsafe void OnShowAllClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? swimlane)
        {
            // The single argument is an object, so no string local reference is made and none
            // needs deleting.
            const string __id = "onShowAllClick.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (swimlane);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the swimlane wrapper reachable until Java has finished with its handle.
                GC.KeepAlive (swimlane);
            }
        }

        /// <summary>
        /// Cached Java-to-managed delegate for onSwimlaneItemClick, which takes five parameters.
        /// </summary>
        static Delegate? cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The `_JniMarshal_PPLLILL_V` delegate shape reads as env, this, three references with an
        /// int among them, and a void return, matching the Java signature.
        /// </summary>
        static Delegate GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_Handler ()
        {
            if (cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ == null)
                cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_);
            return cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_;
        }

        /// <summary>
        /// `position` arrives as a plain int; the four reference arguments are each wrapped or
        /// copied without taking ownership.
        /// </summary>
        static void n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_viewHolder, int position, IntPtr native_swimlaneItem, IntPtr native_uri)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both string arguments, swimlaneId here and uri below, are copied into managed
            // strings.
            var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
            var viewHolder = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer)!;
            var swimlaneItem = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_swimlaneItem, JniHandleOwnership.DoNotTransfer)!;
            var uri = JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSwimlaneItemClick (swimlaneId, viewHolder, position, swimlaneItem, uri);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onSwimlaneItemClick' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneItemViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem'] and parameter[5][@type='java.lang.String']]"
        [Register ("onSwimlaneItemClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;Ljava/lang/String;)V", "GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_Handler")]
        public virtual unsafe void OnSwimlaneItemClick (string? swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder? viewHolder, int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? swimlaneItem, string? uri)
        {
            // Two local references are created, one per string argument, and both are deleted in
            // the finally block.
            var native_swimlaneId = JNIEnv.NewString (swimlaneId);
            var native_uri = JNIEnv.NewString (uri);
            const string __id = "onSwimlaneItemClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;Ljava/lang/String;)V";
            try {
                // Slots 0 to 4 follow the signature order String, ViewHolder, I, SwimlaneItem,
                // String; for example `position` must sit in slot 2 to match the `I`.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_swimlaneId);
                __args [1] = new JniArgumentValue (viewHolder);
                // The int is passed by value, so it needs no keep-alive.
                __args [2] = new JniArgumentValue (position);
                __args [3] = new JniArgumentValue (swimlaneItem);
                __args [4] = new JniArgumentValue (native_uri);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both string references are released even if the Java call throws.
                JNIEnv.DeleteLocalRef (native_swimlaneId);
                JNIEnv.DeleteLocalRef (native_uri);
                // The two object wrappers are kept alive until the Java call has returned.
                GC.KeepAlive (viewHolder);
                GC.KeepAlive (swimlaneItem);
            }
        }

        /// <summary>
        /// Cached Java-to-managed delegate for onWatchButtonClick.
        /// </summary>
        static Delegate? cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
        /// <summary>
        /// Same two-argument shape as onMoreInfoButtonClick, built once and reused.
        /// </summary>
        static Delegate GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
        {
            if (cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
                cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
            return cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
        }

        /// <summary>
        /// Converts the string id and the item without taking ownership, then calls the virtual
        /// method.
        /// </summary>
        static void n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var swimlaneId = JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer)!;
            var item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer)!;
            __this.OnWatchButtonClick (swimlaneId, item);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onWatchButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
        [Register ("onWatchButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
        public virtual unsafe void OnWatchButtonClick (string? swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? item)
        {
            // Local reference for the id string, deleted in the finally block.
            var native_swimlaneId = JNIEnv.NewString (swimlaneId);
            const string __id = "onWatchButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_swimlaneId);
                __args [1] = new JniArgumentValue (item);
                // Dispatches virtually to the Java onWatchButtonClick with the two arguments.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_swimlaneId);
                // Keeps `item` alive for the length of the Java call.
                GC.KeepAlive (item);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='createFragmentForFilter' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter']]"
        [Register ("createFragmentForFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)Lmobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment? CreateFragmentForFilter (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? filter)
        {
            // Static factory with an empty handler name in its Register attribute, so there is no
            // override hook and no callback delegate for it.
            const string __id = "createFragmentForFilter.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)Lmobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (filter);
                // Calls the Java static method directly, with no instance, through the static half
                // of the peer table.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Takes ownership of the returned local reference; unlike the getters, no `!` is
                // applied, so callers should treat the result as possibly null.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the filter wrapper alive until the static call has returned.
                GC.KeepAlive (filter);
            }
        }

    }
}
