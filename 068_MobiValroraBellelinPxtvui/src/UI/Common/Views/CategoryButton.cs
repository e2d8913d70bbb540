/*
 * Makes a Java button subclass usable from managed code: each property or method call goes out
 * through JNI to the Java implementation. For the virtual members, a registered callback lets Java
 * calls come back into managed overrides. Connector methods build their marshalling delegates once
 * and cache them in static fields. The n_ methods find the managed peer for the Java object and
 * forward to the virtual member, which in turn calls the Java method. Constructors create the Java
 * object and then bind this wrapper to its handle, skipping creation when a handle is already set.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using AndroidX.AppCompat.Widget;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/CategoryButton", DoNotGenerateAcw=true)]
	public class CategoryButton : global::AndroidX.AppCompat.Widget.AppCompatButton {

		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/views/CategoryButton", typeof (CategoryButton));

		/// <summary>
		/// The cached callback delegate for getCategoryFilter. It is null until
		/// GetGetCategoryFilterHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getCategoryFilter;
#pragma warning disable 0169
		/// <summary>
		/// This name appears in the Register attribute on the CategoryFilter getter. Renaming it
		/// breaks the link between the Java method and this callback.
		/// </summary>
		static Delegate GetGetCategoryFilterHandler ()
		{
			if (cb_getCategoryFilter == null)
				cb_getCategoryFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategoryFilter);
			return cb_getCategoryFilter;
		}

		static IntPtr n_GetCategoryFilter (IntPtr jnienv, IntPtr native__this)
		{
			// The Java object reference belongs to the caller of the callback, so DoNotTransfer
			// keeps the lookup from releasing it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed getter's result goes back as a new local handle, which the Java caller
			// then receives.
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

		static void n_SetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilter)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.CategoryButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The filter argument is also borrowed from the Java caller, hence DoNotTransfer here
			// as well.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter categoryFilter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_categoryFilter, JniHandleOwnership.DoNotTransfer);
			__this.CategoryFilter = categoryFilter;
		}
#pragma warning restore 0169

		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter CategoryFilter {
			[Register ("getCategoryFilter", "()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;", "GetGetCategoryFilterHandler")]
			get {
				// Calls Java getCategoryFilter on this object and wraps the local reference it
				// returns; the wrapper takes ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCategoryFilter.()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setCategoryFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetSetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference rather than being rejected
					// here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCategoryFilter.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so the garbage collector
					// cannot collect its managed peer while its handle is still in use.
					GC.KeepAlive (value);
				}
			}
		}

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
			return JNIEnv.ToLocalJniHandle (__this.Skeleton);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter exists on the managed side. The Java signature returns SkeletonScreen, and
		/// the result is wrapped as the ISkeletonScreen interface type.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen Skeleton {
			[Register ("getSkeleton", "()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;", "GetGetSkeletonHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSkeleton.()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// setSkeleton takes a boxed java.lang.Boolean, not a primitive, so its argument arrives as
		/// an object reference. That is why it uses the same delegate type as the filter setter.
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
			// The argument stays a boxed Java Boolean and is not unboxed to a bool, so a Java null
			// is not turned into false here.
			global::Java.Lang.Boolean enabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_enabled, JniHandleOwnership.DoNotTransfer);
			__this.SetSkeleton (enabled);
		}
#pragma warning restore 0169

		[Register ("setSkeleton", "(Ljava/lang/Boolean;)V", "GetSetSkeleton_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetSkeleton (global::Java.Lang.Boolean enabled)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null enabled is passed on as a null Java reference.
				__args [0] = new JniArgumentValue ((enabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabled).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSkeleton.(Ljava/lang/Boolean;)V", this, __args);
			} finally {
				GC.KeepAlive (enabled);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer decides whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected CategoryButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CategoryButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance makes the Java object for this object's runtime type, which
				// may be a managed subclass. SetHandle must bind the wrapper before
				// FinishCreateInstance, so that callbacks arriving during Java construction find
				// this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CategoryButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Follows the same start, bind and finish sequence as the one-argument
				// constructor, with the attribute set as the second Java argument. Both object
				// arguments are kept alive until creation finishes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CategoryButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a primitive int passed by value, so unlike the two object
				// arguments it needs no KeepAlive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

	}
}
