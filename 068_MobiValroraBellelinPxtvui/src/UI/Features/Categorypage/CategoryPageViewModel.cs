/*
 * Lets Java code call into managed subclasses of an abstract category-page view model, and lets
 * managed code call Java's own methods. Each abstract member carries a Register attribute that
 * gives the Java method name, its JNI signature and the name of a static handler method. When the
 * runtime binds that Java method, it calls the handler, which builds a delegate around the
 * matching n_ method and caches it in a static field. The n_ method finds the managed object
 * behind the Java this reference, converts the arguments, calls the abstract member, and turns any
 * LiveData result back into a JNI handle.
 */
using System;
using System.Text;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Filter;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java wrapper class is produced for this type; it binds to the
    /// existing Java class with the given JNI name.
    /// </summary>
    [global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageViewModel", DoNotGenerateAcw=true)]
    public abstract class CategoryPageViewModel : BaseViewModel, IParentalBlockUnlocker
    {
		/// <summary>
		/// Pairs the Java class name with this managed type; class_ref, ThresholdClass,
		/// ThresholdType and the default constructor all reach the Java class through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageViewModel", typeof (CategoryPageViewModel));

		/// <summary>
		/// One delegate cache per Java-callable member, each null until its Get...Handler method
		/// first runs; each field name repeats the JNI argument types so that overloads would stay
		/// distinct.
		/// </summary>
		static Delegate cb_bannerSwimlane;
		static Delegate cb_loadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		static Delegate cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		static Delegate cb_onDestroyView;
		static Delegate cb_onHiddenChanged_Ljava_lang_Boolean_;
		static Delegate cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		static Delegate cb_swimlanes;
		static Delegate cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
		static Delegate cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on BannerSwimlane. _JniMarshal_PP_L
		/// takes the JNI environment and the Java this pointer and returns an object reference,
		/// matching bannerSwimlane's ()LiveData signature.
		/// </summary>
		static Delegate GetBannerSwimlaneHandler ()
		{
			if (cb_bannerSwimlane == null)
				cb_bannerSwimlane = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BannerSwimlane);
			return cb_bannerSwimlane;
		}

		/// <summary>
		/// DoNotTransfer leaves the caller's this reference in Java's hands. The LiveData result is
		/// handed back as a local JNI handle, because a Java caller can only receive a reference,
		/// not a managed object.
		/// </summary>
		static IntPtr n_BannerSwimlane (IntPtr jnienv, IntPtr native__this)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerSwimlane ());
		}

		/// <summary>
		/// _JniMarshal_PPL_V adds one object reference argument and returns void, matching
		/// loadSwimlanesForCategoryFilter(CategoryFilter).
		/// </summary>
		static Delegate GetLoadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler ()
		{
			if (cb_loadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ == null)
				cb_loadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_);
			return cb_loadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_;
		}

		static void n_LoadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The filter is wrapped without taking ownership of the reference, so Java stays
			// responsible for releasing it.
			CategoryFilter p0 = global::Java.Lang.Object.GetObject<CategoryFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadSwimlanesForCategoryFilter (p0);
		}

		/// <summary>
		/// Uses the same one-reference, void-return shape as the other item-click handlers.
		/// </summary>
		static Delegate GetMoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
				cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_moreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		static void n_MoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SwimlaneItem p0 = global::Java.Lang.Object.GetObject<SwimlaneItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MoreInfoButtonClicked (p0);
		}

		static Delegate GetOnDestroyViewHandler ()
		{
			if (cb_onDestroyView == null)
				cb_onDestroyView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroyView);
			return cb_onDestroyView;
		}

		/// <summary>
		/// Takes no arguments beyond env and this, so this uses _JniMarshal_PP_V.
		/// </summary>
		static void n_OnDestroyView (IntPtr jnienv, IntPtr native__this)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroyView ();
		}

		static Delegate GetOnHiddenChanged_Ljava_lang_Boolean_Handler ()
		{
			if (cb_onHiddenChanged_Ljava_lang_Boolean_ == null)
				cb_onHiddenChanged_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHiddenChanged_Ljava_lang_Boolean_);
			return cb_onHiddenChanged_Ljava_lang_Boolean_;
		}

		static void n_OnHiddenChanged_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The flag arrives as a boxed java.lang.Boolean object, not a primitive boolean, so it
			// is wrapped like any other Java object.
			global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHiddenChanged (p0);
		}

		static Delegate GetSwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
				cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_swimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		/// <summary>
		/// The clicked item is wrapped the same way as in MoreInfoButtonClicked and
		/// WatchButtonClicked, without taking ownership.
		/// </summary>
		static void n_SwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SwimlaneItem p0 = global::Java.Lang.Object.GetObject<SwimlaneItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SwimlaneItemClicked (p0);
		}

		static Delegate GetSwimlanesHandler ()
		{
			if (cb_swimlanes == null)
				cb_swimlanes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Swimlanes);
			return cb_swimlanes;
		}

		/// <summary>
		/// Same return path as n_BannerSwimlane: the result is handed to Java as a local handle.
		/// </summary>
		static IntPtr n_Swimlanes (IntPtr jnienv, IntPtr native__this)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Swimlanes ());
		}

		static Delegate GetWatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler ()
		{
			if (cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ == null)
				cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_);
			return cb_watchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_;
		}

		static void n_WatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SwimlaneItem p0 = global::Java.Lang.Object.GetObject<SwimlaneItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WatchButtonClicked (p0);
		}

		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string before UnlockParentalBlock runs; the
		/// Java reference stays owned by the caller.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}

		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		/// <summary>
		/// Bound to the Java getter getParentalBlockSuccessfullyUnlocked, so it reads the property
		/// rather than calling a method.
		/// </summary>
		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			CategoryPageViewModel __this = global::Java.Lang.Object.GetObject<CategoryPageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169
		/// <summary>
		/// Raw handle of the bound Java class; 'new' hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every JNI lookup on this peer goes through this value, so it must name this binding's
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base peer machinery which Java class and
		/// managed type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; the transfer argument
		/// says whether the wrapper takes over the reference.
		/// </summary>
		protected CategoryPageViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CategoryPageViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this managed peer is
			// being attached to it, so no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() creates the Java object for the actual runtime subclass, not for
			// this abstract type. The handle is set in between the two steps so that
			// FinishCreateInstance sees a peer that already has its Java object. TransferLocalRef
			// makes the wrapper own the new local reference.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// The Java name and signature in each Register attribute must match the Java class
		/// exactly, or the runtime cannot bind the handler to it.
		/// </summary>
		[Register ("bannerSwimlane", "()Landroidx/lifecycle/LiveData;", "GetBannerSwimlaneHandler")]
		public abstract LiveData BannerSwimlane ();

		/// <summary>
		/// Protected members can still be called from Java through their n_ callbacks, even though
		/// managed callers outside the class hierarchy cannot reach them.
		/// </summary>
		[Register ("loadSwimlanesForCategoryFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetLoadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
		protected abstract void LoadSwimlanesForCategoryFilter (CategoryFilter p0);

		[Register ("moreInfoButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetMoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected abstract void MoreInfoButtonClicked (SwimlaneItem p0);

		[Register ("onDestroyView", "()V", "GetOnDestroyViewHandler")]
		protected abstract void OnDestroyView ();

		[Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		protected abstract void OnHiddenChanged (global::Java.Lang.Boolean p0);

		[Register ("swimlaneItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetSwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected abstract void SwimlaneItemClicked (SwimlaneItem p0);

		[Register ("swimlanes", "()Landroidx/lifecycle/LiveData;", "GetSwimlanesHandler")]
		public abstract LiveData Swimlanes ();

		[Register ("watchButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetWatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected abstract void WatchButtonClicked (SwimlaneItem p0);

		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string pin);

		/// <summary>
		/// The Register attribute sits on the getter because Java exposes this property as a getter
		/// method.
		/// </summary>
		public abstract LiveData ParentalBlockSuccessfullyUnlocked {
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}
	}
}
