/*
 * Binds a Java abstract view model for choosing an account so that C# code can both call into it
 * and subclass it. Calls made from C# go through the instance methods, which reach the Java side
 * over JNI using the shared _members lookup table. Calls made from Java into a managed subclass
 * enter through the static n_ callbacks. Each callback finds the managed peer and forwards to the
 * matching overridable method. Each callback is wrapped into a delegate once, by the Get…Handler
 * that its Register attribute names. The Java class exposes LiveData streams for accounts, the
 * active account, loading state, close events and item selection, plus commands to select, reload,
 * continue and close.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/accountselection/AccountSelectionViewModel", DoNotGenerateAcw=true)]
	public abstract class AccountSelectionViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Cached delegate for the accounts() callback; it stays null until GetAccountsHandler
		/// first runs and is reused after that.
		/// </summary>
		static Delegate cb_accounts;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Accounts. The runtime asks for it when a
		/// managed subclass overrides the abstract method, so that Java calls to accounts() land in
		/// the C# override.
		/// </summary>
		static Delegate GetAccountsHandler ()
		{
			// Builds the delegate lazily. JNINativeWrapper.CreateDelegate wraps n_Accounts so that
			// a managed exception can be handled instead of crossing straight into native code.
			if (cb_accounts == null)
				cb_accounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Accounts);
			return cb_accounts;
		}

		/// <summary>
		/// JNI entry point. jnienv and native__this are raw pointers that are only meaningful for
		/// the duration of this call.
		/// </summary>
		static IntPtr n_Accounts (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller owns the reference to the Java object; the managed
			// wrapper must not delete it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The LiveData from the override is handed back as a fresh local JNI reference, which
			// is the form a native method returns to Java.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Accounts ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching pattern as cb_accounts, for activeAccount().
		/// </summary>
		static Delegate cb_activeAccount;
#pragma warning disable 0169
		static Delegate GetActiveAccountHandler ()
		{
			if (cb_activeAccount == null)
				cb_activeAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ActiveAccount);
			return cb_activeAccount;
		}

		/// <summary>
		/// Forwards activeAccount() from Java to the abstract ActiveAccount override on the managed
		/// peer.
		/// </summary>
		static IntPtr n_ActiveAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ActiveAccount ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for closeEvent(). CloseEvent is virtual rather than abstract, so this handler
		/// only comes into play when a subclass overrides it.
		/// </summary>
		static Delegate cb_closeEvent;
#pragma warning disable 0169
		static Delegate GetCloseEventHandler ()
		{
			if (cb_closeEvent == null)
				cb_closeEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CloseEvent);
			return cb_closeEvent;
		}

		/// <summary>
		/// Bridges a Java call to closeEvent() into the managed CloseEvent, whether or not it has
		/// been overridden.
		/// </summary>
		static IntPtr n_CloseEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CloseEvent ());
		}
#pragma warning restore 0169

		static Delegate cb_closeView;
#pragma warning disable 0169
		static Delegate GetCloseViewHandler ()
		{
			// _JniMarshal_PP_V matches a Java method that returns void and takes no arguments
			// beyond the environment and the target object.
			if (cb_closeView == null)
				cb_closeView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CloseView);
			return cb_closeView;
		}

		/// <summary>
		/// CloseView is protected, but this static member of the same class can still call it on
		/// the peer.
		/// </summary>
		static void n_CloseView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseView ();
		}
#pragma warning restore 0169

		static Delegate cb_continueButtonClicked;
#pragma warning disable 0169
		static Delegate GetContinueButtonClickedHandler ()
		{
			if (cb_continueButtonClicked == null)
				cb_continueButtonClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ContinueButtonClicked);
			return cb_continueButtonClicked;
		}

		/// <summary>
		/// Forwards the continue-button click from Java to the managed ContinueButtonClicked.
		/// </summary>
		static void n_ContinueButtonClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ContinueButtonClicked ();
		}
#pragma warning restore 0169

		static Delegate cb_continueButtonEnabled;
#pragma warning disable 0169
		static Delegate GetContinueButtonEnabledHandler ()
		{
			// _JniMarshal_PP_Z marks a boolean return with no extra arguments.
			if (cb_continueButtonEnabled == null)
				cb_continueButtonEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ContinueButtonEnabled);
			return cb_continueButtonEnabled;
		}

		/// <summary>
		/// A primitive boolean goes back to Java as is; unlike the object-returning callbacks, no
		/// handle conversion is needed.
		/// </summary>
		static bool n_ContinueButtonEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinueButtonEnabled ();
		}
#pragma warning restore 0169

		static Delegate cb_itemSelected;
#pragma warning disable 0169
		static Delegate GetItemSelectedHandler ()
		{
			if (cb_itemSelected == null)
				cb_itemSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ItemSelected);
			return cb_itemSelected;
		}

		/// <summary>
		/// Returns the LiveData from ItemSelected as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_ItemSelected (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ItemSelected ());
		}
#pragma warning restore 0169

		static Delegate cb_loadAccounts;
#pragma warning disable 0169
		static Delegate GetLoadAccountsHandler ()
		{
			if (cb_loadAccounts == null)
				cb_loadAccounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAccounts);
			return cb_loadAccounts;
		}

		/// <summary>
		/// LoadAccounts is abstract and protected, so this callback always reaches a subclass
		/// implementation.
		/// </summary>
		static void n_LoadAccounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAccounts ();
		}
#pragma warning restore 0169

		static Delegate cb_loadingState;
#pragma warning disable 0169
		static Delegate GetLoadingStateHandler ()
		{
			if (cb_loadingState == null)
				cb_loadingState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadingState);
			return cb_loadingState;
		}

		/// <summary>
		/// Forwards loadingState() to the abstract LoadingState override.
		/// </summary>
		static IntPtr n_LoadingState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LoadingState ());
		}
#pragma warning restore 0169

		static Delegate cb_newEncryptedLineNumber;
#pragma warning disable 0169
		static Delegate GetNewEncryptedLineNumberHandler ()
		{
			if (cb_newEncryptedLineNumber == null)
				cb_newEncryptedLineNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewEncryptedLineNumber);
			return cb_newEncryptedLineNumber;
		}

		/// <summary>
		/// Forwards newEncryptedLineNumber() to the abstract NewEncryptedLineNumber override and
		/// returns its LiveData as a local reference.
		/// </summary>
		static IntPtr n_NewEncryptedLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NewEncryptedLineNumber ());
		}
#pragma warning restore 0169

		static Delegate cb_reloadData;
#pragma warning disable 0169
		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadData);
			return cb_reloadData;
		}

		/// <summary>
		/// Forwards reloadData() to the managed ReloadData.
		/// </summary>
		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The field name carries the Java parameter signature, so that a method with the same name
		/// but a different signature would get its own separate field and handler.
		/// </summary>
		static Delegate cb_selectAccount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSelectAccount_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V describes a void method that takes one object argument after the
			// environment and the target.
			if (cb_selectAccount_Ljava_lang_String_ == null)
				cb_selectAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectAccount_Ljava_lang_String_);
			return cb_selectAccount_Ljava_lang_String_;
		}

		static void n_SelectAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument into a managed string. DoNotTransfer leaves the
			// argument reference owned by the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SelectAccount (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_;
#pragma warning disable 0169
		static Delegate GetSetActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler ()
		{
			if (cb_setActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_ == null)
				cb_setActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_);
			return cb_setActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_;
		}

		static void n_SetActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activeAccount)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java signature names models/Account, while the managed side wraps the argument
			// as UiAccount. The wrapper does not take ownership of the caller's reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount activeAccount = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount> (native_activeAccount, JniHandleOwnership.DoNotTransfer);
			__this.SetActiveAccount (activeAccount);
		}
#pragma warning restore 0169

		static Delegate cb_setSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_;
#pragma warning disable 0169
		static Delegate GetSetSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler ()
		{
			if (cb_setSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_ == null)
				cb_setSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_);
			return cb_setSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_;
		}

		static void n_SetSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedAccount)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as in the active-account callback, applied to the selected-account
			// argument before forwarding.
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount selectedAccount = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount> (native_selectedAccount, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedAccount (selectedAccount);
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per class, keyed by the Java class name. It resolves the class reference and
		/// caches method IDs looked up by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/accountselection/AccountSelectionViewModel", typeof (AccountSelectionViewModel));

		/// <summary>
		/// new hides the base class's class_ref so that this type reports its own Java class rather
		/// than BaseViewModel's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the inherited JNI plumbing use this class's member table when it dispatches calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. This lets it tell an instance of this exact type apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. transfer states whether the
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AccountSelectionViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/constructor[@name='AccountSelectionViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AccountSelectionViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when Java
			// created the object and is activating its managed peer. Creating a second Java
			// instance here would leave one of them unattached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// GetType() rather than typeof(AccountSelectionViewModel) makes a managed subclass
				// instantiate its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance so that any callback fired while
				// the Java constructor runs can already find this managed peer. TransferLocalRef
				// hands the local reference over to the wrapper.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor, which the "()V" signature identifies.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='accounts' and count(parameter)=0]"
		[Register ("accounts", "()Landroidx/lifecycle/LiveData;", "GetAccountsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Accounts ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='activeAccount' and count(parameter)=0]"
		[Register ("activeAccount", "()Landroidx/lifecycle/LiveData;", "GetActiveAccountHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData ActiveAccount ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='closeEvent' and count(parameter)=0]"
		[Register ("closeEvent", "()Landroidx/lifecycle/LiveData;", "GetCloseEventHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData CloseEvent ()
		{
			// The id joins the Java method name and its JNI signature. It must match the Register
			// attribute, because _members uses it to look up the cached method ID.
			const string __id = "closeEvent.()Landroidx/lifecycle/LiveData;";
			try {
				// No arguments, so null is passed. When this is a managed subclass, the invoke
				// helper makes a non-virtual call to the Java implementation instead of looping
				// back into the C# override.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference that the call
				// produced.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='closeView' and count(parameter)=0]"
		[Register ("closeView", "()V", "GetCloseViewHandler")]
		protected virtual unsafe void CloseView ()
		{
			const string __id = "closeView.()V";
			try {
				// A zero-length stack buffer, because closeView takes no arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='continueButtonClicked' and count(parameter)=0]"
		[Register ("continueButtonClicked", "()V", "GetContinueButtonClickedHandler")]
		public virtual unsafe void ContinueButtonClicked ()
		{
			const string __id = "continueButtonClicked.()V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Same dispatch as CloseView, for continueButtonClicked.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='continueButtonEnabled' and count(parameter)=0]"
		[Register ("continueButtonEnabled", "()Z", "GetContinueButtonEnabledHandler")]
		public virtual unsafe bool ContinueButtonEnabled ()
		{
			const string __id = "continueButtonEnabled.()Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// The Java boolean result comes back directly, with no object wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='itemSelected' and count(parameter)=0]"
		[Register ("itemSelected", "()Landroidx/lifecycle/LiveData;", "GetItemSelectedHandler")]
		public virtual unsafe global::AndroidX.Lifecycle.LiveData ItemSelected ()
		{
			const string __id = "itemSelected.()Landroidx/lifecycle/LiveData;";
			try {
				// Same shape as CloseEvent: an object result wrapped as LiveData that owns the
				// returned local reference.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='loadAccounts' and count(parameter)=0]"
		[Register ("loadAccounts", "()V", "GetLoadAccountsHandler")]
		protected abstract void LoadAccounts ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[Register ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData LoadingState ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='newEncryptedLineNumber' and count(parameter)=0]"
		[Register ("newEncryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetNewEncryptedLineNumberHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData NewEncryptedLineNumber ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Invokes reloadData on the Java object, or its Java base implementation when
				// called from a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='selectAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("selectAccount", "(Ljava/lang/String;)V", "GetSelectAccount_Ljava_lang_String_Handler")]
		protected abstract void SelectAccount (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='setActiveAccount' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Account']]"
		[Register ("setActiveAccount", "(Lmobi/valrora/bellelin/pxtvui/models/Account;)V", "GetSetActiveAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler")]
		public virtual unsafe void SetActiveAccount (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount activeAccount)
		{
			const string __id = "setActiveAccount.(Lmobi/valrora/bellelin/pxtvui/models/Account;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null account is passed as IntPtr.Zero, which Java sees as null. Otherwise the
				// JNI handle of the account's peer is passed, reached through a cast to
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((activeAccount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activeAccount).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps activeAccount reachable until the JNI call has returned, so its peer
				// cannot be collected and its handle released while Java is still using the
				// argument.
				GC.KeepAlive (activeAccount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='setSelectedAccount' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.Account']]"
		[Register ("setSelectedAccount", "(Lmobi/valrora/bellelin/pxtvui/models/Account;)V", "GetSetSelectedAccount_Lmobi_valrora_bellelin_pxtvui_models_Account_Handler")]
		public virtual unsafe void SetSelectedAccount (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiAccount selectedAccount)
		{
			const string __id = "setSelectedAccount.(Lmobi/valrora/bellelin/pxtvui/models/Account;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-IntPtr.Zero mapping as in SetActiveAccount, applied to
				// selectedAccount.
				__args [0] = new JniArgumentValue ((selectedAccount == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedAccount).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds selectedAccount alive across the native call for the same reason as in
				// SetActiveAccount.
				GC.KeepAlive (selectedAccount);
			}
		}

	}
}
