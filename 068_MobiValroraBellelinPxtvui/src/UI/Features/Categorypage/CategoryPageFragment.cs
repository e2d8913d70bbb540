/*
 * Lets C# code use a Java fragment class through JNI with Xamarin.Android's Java.Interop, and lets
 * Java call back into C# overrides. Each bound Java method has two paths. A C# member looks up the
 * Java method by name and signature through the shared static _members table and invokes it. A
 * static n_ callback, handed out once through a cached delegate, turns raw JNI handles back into
 * managed objects and calls the C# virtual member, so a managed subclass's override runs when Java
 * calls the method. The only shared state is _members and the per-method delegate fields.
 * Instances come either from Java (the handle constructor wraps an existing object) or from the
 * parameterless constructor, which creates the Java object first.
 */
using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Filter;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment", DoNotGenerateAcw=true)]
    public class CategoryPageFragment : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Fragment.BaseFragmentViewModelFragment, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener
    {
        /// <summary>
        /// Shared by every instance, this ties the C# type to its Java class name. Every call below
        /// resolves its Java method through it, using a key of the form "name.signature".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment", typeof (CategoryPageFragment));

        /// <summary>
        /// Gives the JNI class handle of this Java class; the `new` keyword hides the base class
        /// member of the same name, so code using this type gets this class's handle and not the
        /// base class's.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		/// <summary>
		/// Returning this class's table makes base-class code that invokes through JniPeerMembers
		/// resolve methods against this Java class rather than the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

        /// <summary>
        /// This and ThresholdType tell the base class which JNI class and managed type this wrapper
        /// stands for, so it can tell an instance of exactly this type from one of a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object must be given a C# wrapper; transfer says whether the
        /// wrapper takes over the JNI reference it is handed or leaves it with the caller.
        /// </summary>
        protected CategoryPageFragment(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CategoryPageFragment ()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and is bound to this wrapper,
            // so creating another one here would leave two Java objects for one C# object.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than this class lets the Java class chosen match the
            // runtime type, so a managed subclass gets its own Java counterpart and not a plain
            // instance of this class.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is bound to this object between the start and finish steps, so Java code
            // that runs during its constructor and calls back into C# finds this peer;
            // TransferLocalRef hands the local reference's lifetime to the wrapper.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        /// <summary>
        /// Stays null until the runtime first asks for the handler, and after that holds the same
        /// delegate for reuse.
        /// </summary>
        static Delegate cb_getAnalyticsTrackState;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute below; the runtime calls it when a managed subclass
        /// overrides getAnalyticsTrackState, and it builds the wrapped delegate for
        /// n_GetAnalyticsTrackState only on first use.
        /// </summary>
        static Delegate GetGetAnalyticsTrackStateHandler ()
        {
            if (cb_getAnalyticsTrackState == null)
                cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
            return cb_getAnalyticsTrackState;
        }

        /// <summary>
        /// Java enters here with raw pointers; DoNotTransfer leaves the reference to `this` with
        /// Java, and reading the C# property lets a managed override run. The result goes back as a
        /// new local reference, which Java then owns.
        /// </summary>
        static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java's getAnalyticsTrackState through virtual dispatch, so an override in Java or
        /// in a managed subclass decides the value; TransferLocalRef makes the returned wrapper
        /// responsible for the returned local reference.
        /// </summary>
        public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='getAnalyticsTrackState' and count(parameter)=0]"
            [Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
            get {
                // The key must match the Java method name and JNI signature exactly, or the method
                // lookup fails at run time rather than at build time.
                const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Cached delegate for the hasTrackingEnabled callback, filled the first time the runtime
        /// asks for it.
        /// </summary>
        static Delegate cb_hasTrackingEnabled;
#pragma warning disable 0169
        static Delegate GetHasTrackingEnabledHandler ()
        {
            if (cb_hasTrackingEnabled == null)
                cb_hasTrackingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTrackingEnabled);
            return cb_hasTrackingEnabled;
        }

        /// <summary>
        /// A JNI boolean maps straight onto a C# bool, so unlike the object-returning callbacks no
        /// local reference is created for the result.
        /// </summary>
        static bool n_HasTrackingEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasTrackingEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Protected, so only this class and its subclasses read the flag; its value comes from
        /// Java's hasTrackingEnabled.
        /// </summary>
        protected override unsafe bool HasTrackingEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='hasTrackingEnabled' and count(parameter)=0]"
            [Register ("hasTrackingEnabled", "()Z", "GetHasTrackingEnabledHandler")]
            get {
                const string __id = "hasTrackingEnabled.()Z";
                // A primitive result carries no JNI reference, so it is returned as is with no
                // wrapping or release.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
        }


        /// <summary>
        /// Cached delegate for the getViewModelClass callback, null until first requested.
        /// </summary>
        static Delegate cb_getViewModelClass;
#pragma warning disable 0169
        static Delegate GetGetViewModelClassHandler ()
        {
            if (cb_getViewModelClass == null)
                cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
            return cb_getViewModelClass;
        }

        /// <summary>
        /// Reads the C# ViewModelClass property so a managed override supplies the Class object,
        /// then returns it to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the java.lang.Class that Java's getViewModelClass reports, as a Java.Lang.Class
        /// wrapper and not a System.Type.
        /// </summary>
        protected override unsafe global::Java.Lang.Class ViewModelClass {
            // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='getViewModelClass' and count(parameter)=0]"
            [Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
            get {
                // The "()" part of the signature means no arguments, which is why null is passed
                // where the argument array would go.
                const string __id = "getViewModelClass.()Ljava/lang/Class;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='createFragmentForFilter' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter']]"
        [Register ("createFragmentForFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)Lmobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment;", "")]
        public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment CreateFragmentForFilter (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter filter)
        {
            // Static and so not overridable from C#; this is why its Register attribute names no
            // handler and no n_ callback exists for it.
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// A null filter is sent as IntPtr.Zero, which Java receives as null, so the result
            	// for null depends on the Java method.
            	__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
                // InvokeObjectMethod on StaticMethods calls the Java static method with the single
                // argument slot filled above.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createFragmentForFilter.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)Lmobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageFragment;", __args);
                // The returned Java fragment is wrapped as this C# type; a zero handle comes back
                // as null.
                return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
				// The argument array holds only filter's raw handle, so the wrapper must stay
				// reachable until the Java call returns, or the garbage collector could release
				// the Java object mid-call.
				global::System.GC.KeepAlive (filter);
            }
        }

        /// <summary>
        /// Cached delegate for the onMoreInfoButtonClick callback, null until first requested.
        /// </summary>
        static Delegate cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
        static Delegate GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
        {
            if (cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
                cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
            return cb_onMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
        }

        /// <summary>
        /// Converts the Java string and item handles into a C# string and wrapper without taking
        /// their references, then calls the C# virtual so a managed override handles the click.
        /// </summary>
        static void n_OnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero handle converts to a null string, so an override can receive a null
            // swimlaneId from Java.
            string swimlaneId = global::Android.Runtime.JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer);
            __this.OnMoreInfoButtonClick (swimlaneId, item);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onMoreInfoButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
        [Register ("onMoreInfoButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
        public virtual unsafe void OnMoreInfoButtonClick (string swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item)
        {
            // NewString creates a JNI local reference that nothing else frees, so the finally
            // block below must delete it.
            var native_swimlaneId = JNIEnv.NewString (swimlaneId);
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            	__args [0] = new JniArgumentValue (native_swimlaneId);
            	__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
                // The argument order must follow the signature, String then SwimlaneItem; swapping
                // them would pass the wrong object type to Java.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onMoreInfoButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
            } finally {
				// The item's handle is only in the argument array, so keeping the wrapper alive
				// until here keeps its Java object valid for the whole call.
				global::System.GC.KeepAlive (item);
                // Deleting the string's local reference in finally also frees it when the Java
                // call throws, so the table of local references does not fill up across many
                // clicks.
                JNIEnv.DeleteLocalRef (native_swimlaneId);
            }
        }

        /// <summary>
        /// Cached delegate for the onShowAllClick callback, null until first requested.
        /// </summary>
        static Delegate cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
#pragma warning disable 0169
        static Delegate GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler ()
        {
            if (cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ == null)
                cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_);
            return cb_onShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_;
        }

        /// <summary>
        /// Wraps the incoming Swimlane handle without owning it and passes it to the C#
        /// OnShowAllClick, so an override sees Java's call.
        /// </summary>
        static void n_OnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlane)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane swimlane = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane> (native_swimlane, JniHandleOwnership.DoNotTransfer);
            __this.OnShowAllClick (swimlane);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onShowAllClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.Swimlane']]"
        [Register ("onShowAllClick", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler")]
        public virtual unsafe void OnShowAllClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane swimlane)
        {
            // There is no string argument here, so there is no local reference to delete and the
            // finally block only keeps swimlane alive.
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// A null swimlane is sent to Java as a null reference rather than throwing on the
            	// C# side.
            	__args [0] = new JniArgumentValue ((swimlane == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlane).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onShowAllClick.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", this, __args);
            } finally {
				global::System.GC.KeepAlive (swimlane);
            }
        }

        /// <summary>
        /// Cached delegate for the four-argument onSwimlaneItemClick callback, null until first
        /// requested.
        /// </summary>
        static Delegate cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
        static Delegate GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
        {
            if (cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
                cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
            return cb_onSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
        }

        /// <summary>
        /// The int position comes from Java as a plain value and needs no conversion; the three
        /// reference arguments are each wrapped without taking ownership.
        /// </summary>
        static void n_OnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_viewHolder, int position, IntPtr native_swimlaneItem)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string swimlaneId = global::Android.Runtime.JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder viewHolder = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder> (native_viewHolder, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem swimlaneItem = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_swimlaneItem, JniHandleOwnership.DoNotTransfer);
            __this.OnSwimlaneItemClick (swimlaneId, viewHolder, position, swimlaneItem);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onSwimlaneItemClick' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneItemViewHolder'] and parameter[3][@type='int'] and parameter[4][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
        [Register ("onSwimlaneItemClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
        public virtual unsafe void OnSwimlaneItemClick (string swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder viewHolder, int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem swimlaneItem)
        {
            // Only swimlaneId needs a new Java object; the view holder and item already have
            // handles, and the position is a primitive.
            var native_swimlaneId = JNIEnv.NewString (swimlaneId);
            try {
            	// Four slots, one per Java parameter; the index of each slot must match the
            	// parameter's place in the signature.
            	JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            	__args [0] = new JniArgumentValue (native_swimlaneId);
            	__args [1] = new JniArgumentValue ((viewHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolder).Handle);
            	// Passed by value as a JNI int; for example a position of 3 goes into slot 2 as 3,
            	// with no handle to free.
            	__args [2] = new JniArgumentValue (position);
            	__args [3] = new JniArgumentValue ((swimlaneItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swimlaneItem).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onSwimlaneItemClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
            } finally {
				// Both object arguments are passed only as raw handles, so both wrappers are kept
				// alive until the Java call has finished.
				global::System.GC.KeepAlive (viewHolder);
				global::System.GC.KeepAlive (swimlaneItem);
                // Frees the string's local reference whether or not the call threw, in the same
                // way as the other string-taking methods.
                JNIEnv.DeleteLocalRef (native_swimlaneId);
            }
        }

        /// <summary>
        /// Cached delegate for the onWatchButtonClick callback, null until first requested.
        /// </summary>
        static Delegate cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
#pragma warning disable 0169
        static Delegate GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
        {
            if (cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
                cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
            return cb_onWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
        }

        /// <summary>
        /// Has the same shape as the more-info callback: the string and item are converted without
        /// taking ownership, and then the C# virtual is called.
        /// </summary>
        static void n_OnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId, IntPtr native_item)
        {
            global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage.CategoryPageFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string swimlaneId = global::Android.Runtime.JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer);
            global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem> (native_item, JniHandleOwnership.DoNotTransfer);
            __this.OnWatchButtonClick (swimlaneId, item);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/method[@name='onWatchButtonClick' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.SwimlaneItem']]"
        [Register ("onWatchButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
        public virtual unsafe void OnWatchButtonClick (string swimlaneId, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem item)
        {
            // The Java string made here is released in finally, after the Java call and the
            // KeepAlive of item.
            var native_swimlaneId = JNIEnv.NewString (swimlaneId);
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            	__args [0] = new JniArgumentValue (native_swimlaneId);
            	__args [1] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
                // Virtual dispatch means a Java override of onWatchButtonClick runs in place of
                // the base Java method.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onWatchButtonClick.(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", this, __args);
            } finally {
				// Keeps item's Java object valid while its raw handle is in use by the Java call.
				global::System.GC.KeepAlive (item);
                JNIEnv.DeleteLocalRef (native_swimlaneId);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.categorypage']/class[@name='CategoryPageFragment']/field[@name='TAG_CATEGORY_PAGE']"
        [Register ("TAG_CATEGORY_PAGE")]
        public const string TagCategoryPage = (string) "tag_category_page";
    }
}
