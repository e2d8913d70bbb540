/*
 * Wraps a Java button class so managed code can create it, read and replace its category filter,
 * read its skeleton screen, and turn the skeleton on or off. Calls from managed code go through
 * the shared _members table, which finds each Java method by its name and JNI signature and
 * invokes it on this object's Java handle. Calls from Java arrive at the static n_ methods. The
 * runtime binds those through the lazily built delegates returned by the Get...Handler methods
 * named in each Register attribute. Each n_ method finds the managed peer for the Java handle and
 * forwards to the matching virtual member, so managed overrides also serve calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views {
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='CategoryButton']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/CategoryButton", DoNotGenerateAcw=true)]
	public class CategoryButton : global::AndroidX.AppCompat.Widget.AppCompatButton {
		/// <summary>
		/// Cached delegate for n_GetCategoryFilter. It stays null until the runtime first asks
		/// GetGetCategoryFilterHandler for it, and is reused for every later lookup.
		/// </summary>
		static Delegate cb_getCategoryFilter;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on the CategoryFilter getter, so the runtime calls
		/// it when a managed subclass overrides that getter and Java code must reach the override.
		/// </summary>
		static Delegate GetGetCategoryFilterHandler ()
		{
			if (cb_getCategoryFilter == null)
				cb_getCategoryFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategoryFilter);
			return cb_getCategoryFilter;
		}

		/// <summary>
		/// Entry point used when Java calls getCategoryFilter on an object whose class overrides
		/// CategoryFilter in managed code.
		/// </summary>
		static IntPtr n_GetCategoryFilter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this, so the wrapper must
			// not release that reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference it will own; a null CategoryFilter becomes a Java
			// null.
			return JNIEnv.ToLocalJniHandle (__this.CategoryFilter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter path; it is filled on first request, like
		/// cb_getCategoryFilter.
		/// </summary>
		static Delegate cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
#pragma warning disable 0169
		static Delegate GetSetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
		{
			if (cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == null)
				cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
			return cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		}

		/// <summary>
		/// Java-to-managed path for setCategoryFilter. Both incoming handles stay owned by the
		/// caller, and the argument is turned into its managed peer, or null for a null handle,
		/// before the virtual setter runs.
		/// </summary>
		static void n_SetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilter)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? categoryFilter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_categoryFilter, JniHandleOwnership.DoNotTransfer);
			__this.CategoryFilter = categoryFilter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java object's filter through getCategoryFilter and
		/// setCategoryFilter, and null is accepted in both directions.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? CategoryFilter {
			[Register ("getCategoryFilter", "()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;", "GetGetCategoryFilterHandler")]
			get {
				// The key joins the method name to its JNI signature. Here () means no arguments,
				// and L...; means it returns an object of that class.
				const string __id = "getCategoryFilter.()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;";
				// _members looks up the method by __id and calls it on this object's Java handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// releases it, and a null result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCategoryFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetSetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
			set {
				const string __id = "setCategoryFilter.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V";
				try {
					// One stack slot holds the single argument and only lives for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so its handle cannot be
					// finalized while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Lazily filled delegate for n_GetSkeleton, cached the same way as the filter delegates.
		/// </summary>
		static Delegate cb_getSkeleton;
#pragma warning disable 0169
		static Delegate GetGetSkeletonHandler ()
		{
			if (cb_getSkeleton == null)
				cb_getSkeleton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSkeleton);
			return cb_getSkeleton;
		}

		static IntPtr n_GetSkeleton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Skeleton reaches Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Skeleton);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the skeleton is switched through SetSkeleton, which takes a nullable
		/// Boolean rather than a bool.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen? Skeleton {
			[Register ("getSkeleton", "()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;", "GetGetSkeletonHandler")]
			get {
				const string __id = "getSkeleton.()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Mapped to ISkeletonScreen, the managed type bound to the Java return type
				// SkeletonScreen.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java reach a managed override of SetSkeleton.
		/// </summary>
		static Delegate cb_setSkeleton_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetSkeleton_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSkeleton_Ljava_lang_Boolean_ == null)
				cb_setSkeleton_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSkeleton_Ljava_lang_Boolean_);
			return cb_setSkeleton_Ljava_lang_Boolean_;
		}

		static void n_SetSkeleton_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// enabled is a boxed java.lang.Boolean, so a null handle gives null here, not false.
			global::Java.Lang.Boolean? enabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_enabled, JniHandleOwnership.DoNotTransfer);
			__this.SetSkeleton (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a java.lang.Boolean, so callers can pass true, false or null, and null travels as
		/// IntPtr.Zero.
		/// </summary>
		[Register ("setSkeleton", "(Ljava/lang/Boolean;)V", "GetSetSkeleton_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetSkeleton (global::Java.Lang.Boolean? enabled)
		{
			const string __id = "setSkeleton.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) enabled).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds enabled alive until Java has finished with its handle.
				GC.KeepAlive (enabled);
			}
		}
		/// <summary>
		/// Shared by every member above. It holds the Java class reference and caches the method
		/// and field IDs looked up by their __id keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/views/CategoryButton", typeof (CategoryButton));

		/// <summary>
		/// Hides the inherited class_ref, so code asking this type for its class gets this Java
		/// class and not AppCompatButton's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs base-class calls to this type's member table instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class to the Java.Lang.Object base; ThresholdType below does
		/// the same for the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected CategoryButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='CategoryButton']/constructor[@name='CategoryButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CategoryButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and is bound to this peer,
			// so creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object for this.GetType(), so a managed subclass gets its own
				// Java class rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// any callback the constructor makes into overridden managed members finds this
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// context must stay alive until the Java constructor has returned.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='CategoryButton']/constructor[@name='CategoryButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CategoryButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is sent as IntPtr.Zero; the Java constructor receives no attribute
				// set.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='CategoryButton']/constructor[@name='CategoryButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CategoryButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int passed by value, so it needs no KeepAlive below. For
				// example, 0 reaches Java unchanged as 0.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

	}
}
