/*
 * Wraps a Java radio button class that carries a category filter and a skeleton screen, and
 * exposes both to managed code. Managed reads and writes go through the static _members table,
 * which invokes Java methods by name and JNI signature on this object's handle. Java-side calls
 * into managed overrides take the reverse path: the runtime gets a cached delegate from a
 * Get...Handler method named in the Register attribute, and the delegate's n_ method looks up the
 * managed peer and calls the virtual member. Two constructors create the Java object; a third,
 * protected one wraps an instance Java has already made.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views {
	// Metadata.xml XPath class reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='CategoryFilterRadioButton']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/CategoryFilterRadioButton", DoNotGenerateAcw=true)]
	public class CategoryFilterRadioButton : global::AndroidX.AppCompat.Widget.AppCompatRadioButton {
		/// <summary>
		/// Built on first request by GetGetCategoryFilterHandler and kept for later lookups.
		/// </summary>
		static Delegate cb_getCategoryFilter;
#pragma warning disable 0169
		static Delegate GetGetCategoryFilterHandler ()
		{
			if (cb_getCategoryFilter == null)
				cb_getCategoryFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategoryFilter);
			return cb_getCategoryFilter;
		}

		/// <summary>
		/// Reached from Java when a managed subclass overrides CategoryFilter; the returned handle
		/// is a new local reference Java owns.
		/// </summary>
		static IntPtr n_GetCategoryFilter (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CategoryFilter);
		}
#pragma warning restore 0169

		static Delegate cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
#pragma warning disable 0169
		static Delegate GetSetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
		{
			if (cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == null)
				cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
			return cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		}

		/// <summary>
		/// Forwards a Java setCategoryFilter call to the virtual setter. A null argument handle
		/// becomes a null filter, and neither handle is released here.
		/// </summary>
		static void n_SetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilter)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? categoryFilter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_categoryFilter, JniHandleOwnership.DoNotTransfer);
			__this.CategoryFilter = categoryFilter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Null is allowed in both directions: the getter can return null, and assigning null sends
		/// a Java null.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? CategoryFilter {
			[Register ("getCategoryFilter", "()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;", "GetGetCategoryFilterHandler")]
			get {
				const string __id = "getCategoryFilter.()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;";
				// __id pairs the Java method name with its signature, and _members uses it to find
				// and call the method on this handle.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference and releases it.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCategoryFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetSetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
			set {
				const string __id = "setCategoryFilter.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// IntPtr.Zero stands for a Java null when value is null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops value from being collected while Java still holds its handle during
					// the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the skeleton getter, filled on first use.
		/// </summary>
		static Delegate cb_getSkeleton;
#pragma warning disable 0169
		static Delegate GetGetSkeletonHandler ()
		{
			if (cb_getSkeleton == null)
				cb_getSkeleton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSkeleton);
			return cb_getSkeleton;
		}

		/// <summary>
		/// Lets Java read Skeleton from a managed override; null goes back as a Java null.
		/// </summary>
		static IntPtr n_GetSkeleton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Skeleton);
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no setter; the skeleton is switched with SetSkeleton instead.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen? Skeleton {
			[Register ("getSkeleton", "()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;", "GetGetSkeletonHandler")]
			get {
				const string __id = "getSkeleton.()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java return type is bound to the ISkeletonScreen interface, so the result is
				// wrapped as that type.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the SetSkeleton callback delegate.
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
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryFilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Because the argument is a boxed Java Boolean, a null handle arrives as null rather
			// than false.
			global::Java.Lang.Boolean? enabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_enabled, JniHandleOwnership.DoNotTransfer);
			__this.SetSkeleton (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// A nullable java.lang.Boolean is passed so Java can tell true, false and null apart.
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
				// Holds enabled alive until the Java method has returned.
				GC.KeepAlive (enabled);
			}
		}
		/// <summary>
		/// Holds the Java class reference and caches the member IDs used by every call in this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/views/CategoryFilterRadioButton", typeof (CategoryFilterRadioButton));

		/// <summary>
		/// Hides the inherited class_ref so this type reports its own Java class rather than
		/// AppCompatRadioButton's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class calls use this type's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says who owns javaReference afterwards.
		/// </summary>
		protected CategoryFilterRadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='CategoryFilterRadioButton']/constructor[@name='CategoryFilterRadioButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CategoryFilterRadioButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the Java object exists for this peer and no second
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object for the runtime type, so a managed subclass gets its own
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// Setting the handle before FinishCreateInstance lets callbacks made during the
				// Java constructor find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='CategoryFilterRadioButton']/constructor[@name='CategoryFilterRadioButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CategoryFilterRadioButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is optional; null is sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Both arguments stay reachable until the Java constructor returns.
				GC.KeepAlive (attrs);
			}
		}

	}
}
