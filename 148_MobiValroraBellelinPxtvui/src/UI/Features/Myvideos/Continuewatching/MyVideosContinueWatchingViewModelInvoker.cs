/*
 * Wraps Java instances of the abstract view model that have no managed subclass behind them, so
 * managed code can call them like any other object. Each override forwards to the Java method of
 * the same name through an InvokeAbstract call, and Java dispatches it on the object's own class.
 * Arguments that need Java references are created before each call and released after it. Results
 * come back as wrappers that own the returned local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/continuewatching/MyVideosContinueWatchingViewModel", DoNotGenerateAcw=true)]
	internal class MyVideosContinueWatchingViewModelInvoker : MyVideosContinueWatchingViewModel {
		/// <summary>
		/// The only constructor wraps an existing handle, so this class never creates Java objects
		/// itself.
		/// </summary>
		public MyVideosContinueWatchingViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table from the base class's, so that ManagedPeerType reports this invoker
		/// type while the Java class name stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/continuewatching/MyVideosContinueWatchingViewModel", typeof (MyVideosContinueWatchingViewModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Java resolves the real implementation on the object's class. The wrapper made by
		/// GetObject owns and frees the returned LiveData reference. Items, OptionsPerItem and
		/// ParentalBlockSuccessfullyUnlocked repeat this pattern with their own method IDs.
		/// </summary>
		public override unsafe global::AndroidX.Lifecycle.LiveData AreItemsLoading {
			[global::Android.Runtime.Register ("getAreItemsLoading", "()Landroidx/lifecycle/LiveData;", "GetGetAreItemsLoadingHandler")]
			get {
				const string __id = "getAreItemsLoading.()Landroidx/lifecycle/LiveData;";

		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData Items {
			[global::Android.Runtime.Register ("getItems", "()Landroidx/lifecycle/LiveData;", "GetGetItemsHandler")]
			get {
				const string __id = "getItems.()Landroidx/lifecycle/LiveData;";

		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData OptionsPerItem {
			[global::Android.Runtime.Register ("getOptionsPerItem", "()Landroidx/lifecycle/LiveData;", "GetGetOptionsPerItemHandler")]
			get {
				const string __id = "getOptionsPerItem.()Landroidx/lifecycle/LiveData;";

		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("continueWatchingItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/continuewatching/ContinueWatchingItem;)V", "GetContinueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_Handler")]
		public override unsafe void ContinueWatchingItemClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching.ContinueWatchingItem item)
		{
			const string __id = "continueWatchingItemClicked.(Lmobi/valrora/bellelin/pxtvui/models/continuewatching/ContinueWatchingItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is passed as a Java null. KeepAlive in finally keeps the item
				// wrapper, and so its handle, valid until the Java call returns.
				__args [0] = new JniArgumentValue ((object) item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
			}
		}

		[global::Android.Runtime.Register ("loadContinueWatchingContent", "()V", "GetLoadContinueWatchingContentHandler")]
		public override unsafe void LoadContinueWatchingContent ()
		{
			const string __id = "loadContinueWatchingContent.()V";
			// There are no arguments, so no argument buffer or cleanup is needed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
		public override unsafe void OnHiddenChanged (bool hidden)
		{
			const string __id = "onHiddenChanged.(Z)V";
			// A bool needs no JNI reference, which is why this method has no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hidden);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get {
				const string __id = "getParentalBlockSuccessfullyUnlocked.()Landroidx/lifecycle/LiveData;";

		// Same pattern as the other getters: an abstract call, then wrapping, with the wrapper
		// taking over the local reference.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public override unsafe void UnlockParentalBlock (string pin)
		{
			const string __id = "unlockParentalBlock.(Ljava/lang/String;)V";
			// The PIN becomes a Java local reference that is deleted in finally, even when the
			// Java method throws.
			IntPtr native_pin = global::Android.Runtime.JNIEnv.NewString (pin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pin);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
