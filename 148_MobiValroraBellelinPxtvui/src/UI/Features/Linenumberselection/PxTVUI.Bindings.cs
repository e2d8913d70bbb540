/*
 * Lets managed code call methods on a Java LineNumberSelectionViewModel object by wrapping its
 * handle in an invoker subclass. Each property getter looks up its Java getter by a
 * name-and-signature key in the shared static member table, invokes it on this instance's handle,
 * and wraps the returned reference as a LiveData peer. The void methods take the same path without
 * a result, and SelectLineNumber also converts its argument to a Java string and frees it
 * afterwards. Every call goes through the one _members table, so each instance holds no state
 * beyond the handle given to its constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection {

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumberselection']/interface[@name='LineNumberSelectionViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/linenumberselection/LineNumberSelectionViewModel", DoNotGenerateAcw=true)]
	internal class LineNumberSelectionViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel {
		/// <summary>
		/// Resolves Java members of this type from the name-and-signature keys used below; it is
		/// static, so all instances share one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/linenumberselection/LineNumberSelectionViewModel", typeof (LineNumberSelectionViewModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is this invoker type itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer tells the base whether to take over, copy or
		/// leave that reference.
		/// </summary>
		public LineNumberSelectionViewModelInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData ActiveLineNumber {
			[global::Android.Runtime.Register ("getActiveLineNumber", "()Landroidx/lifecycle/LiveData;", "GetGetActiveLineNumberHandler")]
			get {
				const string __id = "getActiveLineNumber.()Landroidx/lifecycle/LiveData;";
				// The abstract invoke dispatches virtually on the Java object, so the Java
				// implementation's override runs; the id must match the Register signature exactly
				// or the lookup fails.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper; the
				// null-forgiving operator only silences warnings, so a null Java result still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LineNumbers {
			[global::Android.Runtime.Register ("getLineNumbers", "()Landroidx/lifecycle/LiveData;", "GetGetLineNumbersHandler")]
			get {
				const string __id = "getLineNumbers.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LoadingState {
			[global::Android.Runtime.Register ("getLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetLoadingStateHandler")]
			get {
				const string __id = "getLoadingState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData LogoutFlowState {
			[global::Android.Runtime.Register ("getLogoutFlowState", "()Landroidx/lifecycle/LiveData;", "GetGetLogoutFlowStateHandler")]
			get {
				const string __id = "getLogoutFlowState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::AndroidX.Lifecycle.LiveData NewEncryptedLineNumber {
			[global::Android.Runtime.Register ("getNewEncryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetGetNewEncryptedLineNumberHandler")]
			get {
				const string __id = "getNewEncryptedLineNumber.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("loadLineNumbers", "()V", "GetLoadLineNumbersHandler")]
		protected override unsafe void LoadLineNumbers ()
		{
			const string __id = "loadLineNumbers.()V";
			// Passing null arguments fits the ()V signature, which takes no parameters.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
		protected override unsafe void Logout ()
		{
			const string __id = "logout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.linenumberselection']/interface[@name='LineNumberSelectionViewModel']/method[@name='selectLineNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("selectLineNumber", "(Ljava/lang/String;)V", "GetSelectLineNumber_Ljava_lang_String_Handler")]
		protected override unsafe void SelectLineNumber (string lineNumber)
		{
			const string __id = "selectLineNumber.(Ljava/lang/String;)V";
			// Creates a Java string local reference that this method owns and must release, hence
			// the try/finally around its use.
			IntPtr native_lineNumber = JNIEnv.NewString (lineNumber);
			try {
				// One slot matches the single String parameter; the stack buffer lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lineNumber);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so a failing call does not leak the
				// string's local reference.
				JNIEnv.DeleteLocalRef (native_lineNumber);
			}
		}
	}
}
