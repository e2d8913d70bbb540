/*
 * Lets C# code call a Java abstract view-model class through a concrete managed wrapper around a
 * Java object that already exists. Every override has the same shape. It names a Java method by
 * name plus JNI signature. It asks a static member table shared by all instances to invoke that
 * method on the wrapped instance as an abstract call. Methods returning LiveData turn the returned
 * local reference into a managed LiveData that owns it. SelectAccount also has to marshal its
 * string argument and free it afterwards.
 */
using System;
using AndroidX.Lifecycle;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection
{
	/// <summary>
	/// Binds this class to the Java type name. DoNotGenerateAcw means no Java callable wrapper is
	/// produced, so this class only wraps Java objects created elsewhere.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("mobi/valrora/bellelin/pxtvui/ui/features/accountselection/AccountSelectionViewModel", DoNotGenerateAcw=true)]
	internal class AccountSelectionViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Accountselection.AccountSelectionViewModel {

		/// <summary>
		/// Holds method lookups for the named Java class. Because it is static, every instance and
		/// every method below resolves through the same cache.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/accountselection/AccountSelectionViewModel", typeof (AccountSelectionViewModelInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		protected override Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Wraps an existing JNI reference; transfer tells the base class how to treat ownership of
		/// that handle.
		/// </summary>
		public AccountSelectionViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='accounts' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("accounts", "()Landroidx/lifecycle/LiveData;", "GetAccountsHandler")]
		public override global::AndroidX.Lifecycle.LiveData Accounts ()
		{
			// The id joins the Java method name and its descriptor; the descriptor here means no
			// arguments and a LiveData result, and any mismatch makes the lookup fail.
			const string __id = "accounts.()Landroidx/lifecycle/LiveData;";
			// Null is passed as the argument pointer because the method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the new wrapper, so this
			// method does not delete it itself.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='activeAccount' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("activeAccount", "()Landroidx/lifecycle/LiveData;", "GetActiveAccountHandler")]
		public override global::AndroidX.Lifecycle.LiveData ActiveAccount ()
		{
			// Same pattern as Accounts, differing only in the Java method name.
			const string __id = "activeAccount.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='loadAccounts' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("loadAccounts", "()V", "GetLoadAccountsHandler")]
		protected override void LoadAccounts ()
		{
			// The descriptor ()V means no arguments and no return value, so the void-invoke path
			// is used and nothing is wrapped.
			const string __id = "loadAccounts.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='loadingState' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("loadingState", "()Landroidx/lifecycle/LiveData;", "GetLoadingStateHandler")]
		public override global::AndroidX.Lifecycle.LiveData LoadingState ()
		{
			// Same pattern as Accounts, only the Java name differs.
			const string __id = "loadingState.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='newEncryptedLineNumber' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("newEncryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetNewEncryptedLineNumberHandler")]
		public override global::AndroidX.Lifecycle.LiveData NewEncryptedLineNumber ()
		{
			// Same pattern as Accounts, only the Java name differs.
			const string __id = "newEncryptedLineNumber.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.accountselection']/class[@name='AccountSelectionViewModel']/method[@name='selectAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("selectAccount", "(Ljava/lang/String;)V", "GetSelectAccount_Ljava_lang_String_Handler")]
		protected override unsafe void SelectAccount (string p0)
		{
			const string __id = "selectAccount.(Ljava/lang/String;)V";
			// Copies the C# string into a new Java string whose local reference this method owns
			// and must release.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A one-slot stack array matches the single String parameter in the descriptor.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
