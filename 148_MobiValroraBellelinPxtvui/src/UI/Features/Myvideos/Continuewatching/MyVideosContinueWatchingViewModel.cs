/*
 * Declares the managed side of an abstract Java view model for a continue-watching list, which
 * also handles unlocking parental blocks. A managed subclass supplies the abstract LiveData
 * getters and actions. When Java calls those methods on such a subclass, each call enters through
 * a static n_ callback that finds the managed instance and forwards to the override. Callback
 * delegates are created lazily and cached in static fields, and only the handler names in the
 * Register attributes reach them. Java objects of this type that have no managed subclass behind
 * them are wrapped by MyVideosContinueWatchingViewModelInvoker, which calls back into Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/continuewatching/MyVideosContinueWatchingViewModel", DoNotGenerateAcw=true)]
	public abstract class MyVideosContinueWatchingViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
		/// <summary>
		/// Every JNI lookup for this class goes through this instance. Its Java class name matches
		/// the one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/continuewatching/MyVideosContinueWatchingViewModel", typeof (MyVideosContinueWatchingViewModel));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the runtime can tell calls
		/// on this exact type from calls on a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Because the class is abstract, only subclasses such as
		/// the Invoker can reach this constructor.
		/// </summary>
		protected MyVideosContinueWatchingViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MyVideosContinueWatchingViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means the Java object already exists and is activating this peer, so no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// This class is abstract, so GetType() always names a concrete managed subclass, and
			// that subclass's Java counterpart class is the one instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getAreItemsLoading;
#pragma warning disable 0169
		/// <summary>
		/// Only the connector string on AreItemsLoading reaches this method, by name, when Java
		/// methods are bound to a managed subclass. The wrapped delegate is created once and
		/// reused. The other handler methods below follow the same scheme, each with its own cache
		/// field.
		/// </summary>
		static Delegate GetGetAreItemsLoadingHandler ()
		{
			if (cb_getAreItemsLoading == null)
				cb_getAreItemsLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAreItemsLoading);
			return cb_getAreItemsLoading;
		}

		/// <summary>
		/// Runs when Java calls getAreItemsLoading on an object backed by a managed subclass. The
		/// instance is looked up without taking over native__this. The LiveData goes back as a
		/// fresh local reference for Java to own, or as a null reference if the override returns
		/// null.
		/// </summary>
		static IntPtr n_GetAreItemsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AreItemsLoading);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed signature uses the non-generic LiveData, so the type of the values it
		/// carries is not expressed here.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData AreItemsLoading {
			[global::Android.Runtime.Register ("getAreItemsLoading", "()Landroidx/lifecycle/LiveData;", "GetGetAreItemsLoadingHandler")]
			get;
		}

		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		public abstract global::AndroidX.Lifecycle.LiveData Items {
			[global::Android.Runtime.Register ("getItems", "()Landroidx/lifecycle/LiveData;", "GetGetItemsHandler")]
			get;
		}

		static Delegate cb_getOptionsPerItem;
#pragma warning disable 0169
		static Delegate GetGetOptionsPerItemHandler ()
		{
			if (cb_getOptionsPerItem == null)
				cb_getOptionsPerItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptionsPerItem);
			return cb_getOptionsPerItem;
		}

		static IntPtr n_GetOptionsPerItem (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OptionsPerItem);
		}
#pragma warning restore 0169

		public abstract global::AndroidX.Lifecycle.LiveData OptionsPerItem {
			[global::Android.Runtime.Register ("getOptionsPerItem", "()Landroidx/lifecycle/LiveData;", "GetGetOptionsPerItemHandler")]
			get;
		}

		static Delegate cb_continueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_;
#pragma warning disable 0169
		static Delegate GetContinueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_Handler ()
		{
			if (cb_continueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_ == null)
				cb_continueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContinueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_);
			return cb_continueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_;
		}

		/// <summary>
		/// The item is wrapped without taking over its reference, which stays owned by the Java
		/// caller. A null item reaches the override as null.
		/// </summary>
		static void n_ContinueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching.ContinueWatchingItem item = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching.ContinueWatchingItem> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.ContinueWatchingItemClicked (item);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every managed subclass must handle a click on a continue-watching entry.
		/// Java reaches it through the handler named in Register.
		/// </summary>
		[global::Android.Runtime.Register ("continueWatchingItemClicked", "(Lmobi/valrora/bellelin/pxtvui/models/continuewatching/ContinueWatchingItem;)V", "GetContinueWatchingItemClicked_Lmobi_valrora_bellelin_pxtvui_models_continuewatching_ContinueWatchingItem_Handler")]
		public abstract void ContinueWatchingItemClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Continuewatching.ContinueWatchingItem item);

		static Delegate cb_loadContinueWatchingContent;
#pragma warning disable 0169
		static Delegate GetLoadContinueWatchingContentHandler ()
		{
			if (cb_loadContinueWatchingContent == null)
				cb_loadContinueWatchingContent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadContinueWatchingContent);
			return cb_loadContinueWatchingContent;
		}

		/// <summary>
		/// A void callback with no arguments: it only resolves the instance and forwards, with
		/// nothing to convert or return.
		/// </summary>
		static void n_LoadContinueWatchingContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadContinueWatchingContent ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("loadContinueWatchingContent", "()V", "GetLoadContinueWatchingContentHandler")]
		public abstract void LoadContinueWatchingContent ();

		static Delegate cb_onHiddenChanged_Z;
#pragma warning disable 0169
		static Delegate GetOnHiddenChanged_ZHandler ()
		{
			if (cb_onHiddenChanged_Z == null)
				cb_onHiddenChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnHiddenChanged_Z);
			return cb_onHiddenChanged_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool, so no reference handling is needed.
		/// </summary>
		static void n_OnHiddenChanged_Z (IntPtr jnienv, IntPtr native__this, bool hidden)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHiddenChanged (hidden);
		}
#pragma warning restore 0169

		/// <summary>
		/// Matches the Java onHiddenChanged(Z)V signature. Z is the JNI code for boolean, which is
		/// why it appears in the handler and callback names.
		/// </summary>
		[global::Android.Runtime.Register ("onHiddenChanged", "(Z)V", "GetOnHiddenChanged_ZHandler")]
		public abstract void OnHiddenChanged (bool hidden);

		/// <summary>
		/// Cache for the parental-unlock callback delegate, filled on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_unlockParentalBlock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
		{
			if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
				cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnlockParentalBlock_Ljava_lang_String_);
			return cb_unlockParentalBlock_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string and leaves the caller's reference
		/// untouched, because of DoNotTransfer.
		/// </summary>
		static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
			__this.UnlockParentalBlock (pin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Part of the IParentalBlockUnlocker contract this class declares. It is void, so it gives
		/// the caller no result directly.
		/// </summary>
		[global::Android.Runtime.Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
		public abstract void UnlockParentalBlock (string pin);

		static Delegate cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
		static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
		{
			if (cb_getParentalBlockSuccessfullyUnlocked == null)
				cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentalBlockSuccessfullyUnlocked);
			return cb_getParentalBlockSuccessfullyUnlocked;
		}

		static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching.MyVideosContinueWatchingViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParentalBlockSuccessfullyUnlocked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java as getParentalBlockSuccessfullyUnlocked. As with the other LiveData
		/// getters, an override may return null, which Java receives as a null reference.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
			[global::Android.Runtime.Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
			get;
		}
	}
}
