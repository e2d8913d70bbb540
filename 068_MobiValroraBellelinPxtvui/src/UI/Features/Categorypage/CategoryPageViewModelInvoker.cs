/*
 * Stands in for Java instances of the abstract category-page view model that have no managed
 * subclass behind them. Each override calls the Java method of the same name. It looks the method
 * up by an id made of the method name, a dot and the JNI signature, then calls it through
 * InvokeAbstractVoidMethod or InvokeAbstractObjectMethod. Object arguments are passed as their raw
 * handles and kept alive until the call returns. The PIN string is copied into a new Java string,
 * which is deleted afterwards. LiveData results are wrapped, and the wrapper takes over the local
 * reference returned from Java.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Filter;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage
{
	/// <summary>
	/// Registered under the same Java class name as its base, so any Java object of that class can
	/// be wrapped by this type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageViewModel", DoNotGenerateAcw=true)]
	internal class CategoryPageViewModelInvoker : CategoryPageViewModel {

		/// <summary>
		/// The only constructor, used to wrap an existing Java object; it never creates a Java
		/// object itself.
		/// </summary>
		public CategoryPageViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type, so ThresholdType reports CategoryPageViewModelInvoker rather
		/// than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/categorypage/CategoryPageViewModel", typeof (CategoryPageViewModelInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		[Register ("bannerSwimlane", "()Landroidx/lifecycle/LiveData;", "GetBannerSwimlaneHandler")]
		public override unsafe LiveData BannerSwimlane ()
		{
			// The id is the method name, a dot and the JNI signature; InstanceMethods uses it to
			// look up the Java method.
			const string __id = "bannerSwimlane.()Landroidx/lifecycle/LiveData;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the local reference returned by the call to the new
				// wrapper, so it is not released twice.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("loadSwimlanesForCategoryFilter", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetLoadSwimlanesForCategoryFilter_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler")]
		protected override unsafe void LoadSwimlanesForCategoryFilter (CategoryFilter p0)
		{
			const string __id = "loadSwimlanesForCategoryFilter.(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V";
			try {
				// One stack slot for the single argument; a null filter goes to Java as
				// IntPtr.Zero, which Java reads as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the call has returned, so the garbage collector cannot
				// release its handle while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("moreInfoButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetMoreInfoButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected override unsafe void MoreInfoButtonClicked (SwimlaneItem p0)
		{
			const string __id = "moreInfoButtonClicked.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("onDestroyView", "()V", "GetOnDestroyViewHandler")]
		protected override unsafe void OnDestroyView ()
		{
			const string __id = "onDestroyView.()V";
			try {
				// No arguments are needed, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("onHiddenChanged", "(Ljava/lang/Boolean;)V", "GetOnHiddenChanged_Ljava_lang_Boolean_Handler")]
		protected override unsafe void OnHiddenChanged (global::Java.Lang.Boolean p0)
		{
			const string __id = "onHiddenChanged.(Ljava/lang/Boolean;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boxed Boolean is passed by its handle, like the other object arguments.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("swimlaneItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetSwimlaneItemClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected override unsafe void SwimlaneItemClicked (SwimlaneItem p0)
		{
			const string __id = "swimlaneItemClicked.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("swimlanes", "()Landroidx/lifecycle/LiveData;", "GetSwimlanesHandler")]
		public override unsafe LiveData Swimlanes ()
		{
			const string __id = "swimlanes.()Landroidx/lifecycle/LiveData;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("watchButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetWatchButtonClicked_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler")]
		protected override unsafe void WatchButtonClicked (SwimlaneItem p0)
		{
			const string __id = "watchButtonClicked.(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		public override unsafe LiveData ParentalBlockSuccessfullyUnlocked {
			[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";
				try {
					// A getter is called like any other object-returning method, through its
					// getParentalBlockSuccessfullyUnlocked id.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// NewString makes a Java copy of the PIN as a local reference; it is created before
			// the try block so that finally always has a value to delete.
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference even if the Java call throws, so repeated unlock
				// attempts do not pile up references.
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}

	}
}
