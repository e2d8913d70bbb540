/*
 * Wraps the Java class FilterRadioButton, an AppCompat radio button, so managed code can create
 * it, read and set its category filter, read its skeleton screen and switch the skeleton on or
 * off. Each managed member forwards to the Java method whose name and JNI signature it quotes,
 * using the shared _members lookup table. The n_ callbacks run the other way. When Java calls one
 * of these methods on an object whose managed type overrides it, the callback finds the managed
 * peer and calls the managed member. The handler methods named in the Register attributes give
 * those callbacks to the runtime and cache each delegate in its cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='FilterRadioButton']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/views/FilterRadioButton", DoNotGenerateAcw=true)]
	public class FilterRadioButton : global::AndroidX.AppCompat.Widget.AppCompatRadioButton {
		/// <summary>
		/// Method and constructor lookup table for the Java class named here. Every member below
		/// resolves its JNI target through it, using "name.signature" ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/views/FilterRadioButton", typeof (FilterRadioButton));

		/// <summary>
		/// Raw JNI class reference, taken from the same peer type that the member lookups use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object machinery at this class's lookup table instead of the one
		/// for AppCompatRadioButton.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the runtime the Java class and managed type that this
		/// binding describes. The runtime compares an instance against them to tell a plain
		/// FilterRadioButton from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this peer
		/// takes ownership of the JNI reference it is given.
		/// </summary>
		protected FilterRadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='FilterRadioButton']/constructor[@name='FilterRadioButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FilterRadioButton (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when Java constructed the object first and this
			// constructor is activating its managed peer. Returning here avoids creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null context reaches Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// rather than as the base FilterRadioButton.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// callbacks raised during that constructor can find this peer. TransferLocalRef
				// hands the local reference over to this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls return, so its Java reference cannot
				// be released while Java is still using the raw handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='FilterRadioButton']/constructor[@name='FilterRadioButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FilterRadioButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation check as in the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null and is then sent to Java as null. Both handles are read raw
				// here, which is why both arguments are kept alive in the finally block.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for the getCategoryFilter callback. It is built on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getCategoryFilter;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it to get the native entry
		/// point for getCategoryFilter. JNINativeWrapper.CreateDelegate wraps n_GetCategoryFilter
		/// so a managed exception is handed to Java rather than escaping across JNI.
		/// </summary>
		static Delegate GetGetCategoryFilterHandler ()
		{
			if (cb_getCategoryFilter == null)
				cb_getCategoryFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryFilter);
			return cb_getCategoryFilter;
		}

		static IntPtr n_GetCategoryFilter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the peer
			// lookup must not free it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the value of the managed property. A null
			// value becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CategoryFilter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCategoryFilter callback, created on first request.
		/// </summary>
		static Delegate cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
#pragma warning disable 0169
		static Delegate GetSetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
		{
			if (cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == null)
				cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
			return cb_setCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		}

		/// <summary>
		/// Both incoming references are borrowed from the Java caller. The filter is assigned
		/// through the CategoryFilter property, so a managed override of the setter receives it.
		/// </summary>
		static void n_SetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryFilter)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter categoryFilter = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (native_categoryFilter, JniHandleOwnership.DoNotTransfer);
			__this.CategoryFilter = categoryFilter;
		}
#pragma warning restore 0169

		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter CategoryFilter {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='FilterRadioButton']/method[@name='getCategoryFilter' and count(parameter)=0]"
			[Register ("getCategoryFilter", "()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;", "GetGetCategoryFilterHandler")]
			get {
				const string __id = "getCategoryFilter.()Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;";
				// getCategoryFilter takes no arguments, so a null argument pointer is passed. The
				// result is a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own the local reference and release it. A
				// Java null gives a managed null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCategoryFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetSetCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
			set {
				const string __id = "setCategoryFilter.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive until the Java call has finished with its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getSkeleton callback. Skeleton has no setter on the managed
		/// side; the skeleton is switched through SetSkeleton.
		/// </summary>
		static Delegate cb_getSkeleton;
#pragma warning disable 0169
		static Delegate GetGetSkeletonHandler ()
		{
			if (cb_getSkeleton == null)
				cb_getSkeleton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSkeleton);
			return cb_getSkeleton;
		}

		static IntPtr n_GetSkeleton (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Skeleton);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java declares the return type as SkeletonScreen, which the binding exposes as the
		/// ISkeletonScreen interface. GetObject picks a suitable wrapper for whatever object Java
		/// returns.
		/// </summary>
		public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen Skeleton {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='FilterRadioButton']/method[@name='getSkeleton' and count(parameter)=0]"
			[Register ("getSkeleton", "()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;", "GetGetSkeletonHandler")]
			get {
				const string __id = "getSkeleton.()Lmobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreen> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the setSkeleton callback.
		/// </summary>
		static Delegate cb_setSkeleton_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetSkeleton_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSkeleton_Ljava_lang_Boolean_ == null)
				cb_setSkeleton_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSkeleton_Ljava_lang_Boolean_);
			return cb_setSkeleton_Ljava_lang_Boolean_;
		}

		static void n_SetSkeleton_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabled)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Views.FilterRadioButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag arrives as a boxed java.lang.Boolean and may be null.
			global::Java.Lang.Boolean enabled = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_enabled, JniHandleOwnership.DoNotTransfer);
			__this.SetSkeleton (enabled);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.views']/class[@name='FilterRadioButton']/method[@name='setSkeleton' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setSkeleton", "(Ljava/lang/Boolean;)V", "GetSetSkeleton_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetSkeleton (global::Java.Lang.Boolean enabled)
		{
			// Because enabled is a java.lang.Boolean rather than a bool, null is an allowed
			// argument.
			const string __id = "setSkeleton.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null enabled reaches Java as a null reference, not as false.
				__args [0] = new JniArgumentValue ((enabled == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enabled).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Boolean wrapper alive until Java has read its handle.
				GC.KeepAlive (enabled);
			}
		}

	}
}
