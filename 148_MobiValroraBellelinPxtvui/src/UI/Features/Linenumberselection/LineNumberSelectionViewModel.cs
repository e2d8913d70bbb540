/*
 * Binds an abstract Java view model class to managed code. The abstract LiveData properties and
 * the abstract LoadLineNumbers, Logout and SelectLineNumber are filled in by a managed subclass.
 * For each of them, a cached delegate and an n_ callback let the Java side reach the managed
 * override. All other members call into Java with nonvirtual invocation, which runs this class's
 * Java implementation even on a subclass instance. Every call goes through the _members table
 * built from the Java class name.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection {
	/// <summary>
	/// DoNotGenerateAcw=true: the Java class already exists, so no Java wrapper is produced for
	/// this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/linenumberselection/LineNumberSelectionViewModel", DoNotGenerateAcw=true)]
	public abstract class LineNumberSelectionViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {

		/// <summary>
		/// Cached delegate for the Java getter of ActiveLineNumber; the handler below builds it
		/// once, on first request.
		/// </summary>
		static global::System.Delegate? cb_getActiveLineNumber;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static global::System.Delegate GetGetActiveLineNumberHandler ()
		{
			if (cb_getActiveLineNumber is null)
				cb_getActiveLineNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveLineNumber);
			return cb_getActiveLineNumber;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static IntPtr n_GetActiveLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActiveLineNumber);
		}

		/// <summary>
		/// No JNI call is made from managed code here; a subclass supplies the value, and the Java
		/// getter reaches it only through n_GetActiveLineNumber.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData ActiveLineNumber {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
			[global::Android.Runtime.Register ("getActiveLineNumber", "()Landroidx/lifecycle/LiveData;", "GetGetActiveLineNumberHandler")] get;
		}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent CloseEvent {
			[global::Android.Runtime.Register ("getCloseEvent", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")] get {
				const string __id = "getCloseEvent.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				// Nonvirtual call into the Java getter; the returned reference is owned by the new
				// wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for LineNumbers, following the same pattern as ActiveLineNumber.
		/// </summary>
		static global::System.Delegate? cb_getLineNumbers;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static global::System.Delegate GetGetLineNumbersHandler ()
		{
			if (cb_getLineNumbers is null)
				cb_getLineNumbers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineNumbers);
			return cb_getLineNumbers;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static IntPtr n_GetLineNumbers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LineNumbers);
		}

		/// <summary>
		/// Implemented by a subclass and reached from Java through n_GetLineNumbers.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData LineNumbers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
			[global::Android.Runtime.Register ("getLineNumbers", "()Landroidx/lifecycle/LiveData;", "GetGetLineNumbersHandler")] get;
		}

		/// <summary>
		/// Cached delegate for LoadingState, built once by GetGetLoadingStateHandler.
		/// </summary>
		static global::System.Delegate? cb_getLoadingState;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static global::System.Delegate GetGetLoadingStateHandler ()
		{
			if (cb_getLoadingState is null)
				cb_getLoadingState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoadingState);
			return cb_getLoadingState;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static IntPtr n_GetLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LoadingState);
		}

		/// <summary>
		/// Subclass-supplied; Java reads it through n_GetLoadingState.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData LoadingState {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
			[global::Android.Runtime.Register ("getLoadingState", "()Landroidx/lifecycle/LiveData;", "GetGetLoadingStateHandler")] get;
		}

		/// <summary>
		/// Cached delegate for LogoutFlowState.
		/// </summary>
		static global::System.Delegate? cb_getLogoutFlowState;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static global::System.Delegate GetGetLogoutFlowStateHandler ()
		{
			if (cb_getLogoutFlowState is null)
				cb_getLogoutFlowState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLogoutFlowState);
			return cb_getLogoutFlowState;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static IntPtr n_GetLogoutFlowState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LogoutFlowState);
		}

		/// <summary>
		/// Subclass-supplied; Java reads it through n_GetLogoutFlowState.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData LogoutFlowState {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
			[global::Android.Runtime.Register ("getLogoutFlowState", "()Landroidx/lifecycle/LiveData;", "GetGetLogoutFlowStateHandler")] get;
		}

		/// <summary>
		/// Cached delegate for NewEncryptedLineNumber.
		/// </summary>
		static global::System.Delegate? cb_getNewEncryptedLineNumber;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static global::System.Delegate GetGetNewEncryptedLineNumberHandler ()
		{
			if (cb_getNewEncryptedLineNumber is null)
				cb_getNewEncryptedLineNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNewEncryptedLineNumber);
			return cb_getNewEncryptedLineNumber;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static IntPtr n_GetNewEncryptedLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NewEncryptedLineNumber);
		}

		/// <summary>
		/// Subclass-supplied; Java reads it through n_GetNewEncryptedLineNumber.
		/// </summary>
		public abstract global::AndroidX.Lifecycle.LiveData NewEncryptedLineNumber {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
			[global::Android.Runtime.Register ("getNewEncryptedLineNumber", "()Landroidx/lifecycle/LiveData;", "GetGetNewEncryptedLineNumberHandler")] get;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, passing its handle and ownership to the base.
		/// </summary>
		protected LineNumberSelectionViewModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe LineNumberSelectionViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object already backs this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Empty argument block for "()V". The handle is set before FinishCreateInstance so
				// that callbacks from the Java constructor can find this object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("closeView", "()V", "")]
		protected unsafe void CloseView ()
		{
			const string __id = "closeView.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		public unsafe bool IsContinueButtonEnabled {
			[global::Android.Runtime.Register ("isContinueButtonEnabled", "()Z", "")]
			get {
				const string __id = "isContinueButtonEnabled.()Z";
				// A primitive jboolean comes straight back as a bool, with no wrapper or reference
				// ownership involved.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		[global::Android.Runtime.Register ("isItemSelected", "()Landroidx/lifecycle/MutableLiveData;", "")]
		public unsafe global::AndroidX.Lifecycle.MutableLiveData IsItemSelected ()
		{
			const string __id = "isItemSelected.()Landroidx/lifecycle/MutableLiveData;";
			// Wraps the returned MutableLiveData and takes ownership of its local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for LoadLineNumbers.
		/// </summary>
		static global::System.Delegate? cb_loadLineNumbers;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static global::System.Delegate GetLoadLineNumbersHandler ()
		{
			if (cb_loadLineNumbers is null)
				cb_loadLineNumbers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadLineNumbers);
			return cb_loadLineNumbers;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static void n_LoadLineNumbers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadLineNumbers ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		[global::Android.Runtime.Register ("loadLineNumbers", "()V", "GetLoadLineNumbersHandler")]
		protected abstract void LoadLineNumbers ();

		/// <summary>
		/// Cached delegate for Logout.
		/// </summary>
		static global::System.Delegate? cb_logout;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static global::System.Delegate GetLogoutHandler ()
		{
			if (cb_logout is null)
				cb_logout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Logout);
			return cb_logout;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static void n_Logout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Logout ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
		protected abstract void Logout ();

		[global::Android.Runtime.Register ("logoutButtonClicked", "()V", "")]
		public unsafe void LogoutButtonClicked ()
		{
			const string __id = "logoutButtonClicked.()V";
			// Nonvirtual call, so Java's own logoutButtonClicked runs regardless of any subclass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onContinueButtonClicked", "()V", "")]
		public unsafe void OnContinueButtonClicked ()
		{
			const string __id = "onContinueButtonClicked.()V";
			// Nonvirtual call into Java's onContinueButtonClicked.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("reloadData", "()V", "")]
		public unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			// Nonvirtual call into Java's reloadData.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for SelectLineNumber.
		/// </summary>
		static global::System.Delegate? cb_selectLineNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSelectLineNumber_Ljava_lang_String_Handler ()
		{
			if (cb_selectLineNumber_Ljava_lang_String_ is null)
				cb_selectLineNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SelectLineNumber_Ljava_lang_String_);
			return cb_selectLineNumber_Ljava_lang_String_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		static void n_SelectLineNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only affects nullability analysis; a null Java string still arrives as null.
			var lineNumber = global::Android.Runtime.JNIEnv.GetString (native_lineNumber, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectLineNumber (lineNumber);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't support JNI.")]
		[global::Android.Runtime.Register ("selectLineNumber", "(Ljava/lang/String;)V", "GetSelectLineNumber_Ljava_lang_String_Handler")]
		protected abstract void SelectLineNumber (string lineNumber);

		[global::Android.Runtime.Register ("setSelectedLineNumber", "(Lmobi/valrora/bellelin/pxtvui/models/LineNumber;)V", "")]
		public unsafe void SetSelectedLineNumber (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiLineNumber? selectedLineNumber)
		{
			const string __id = "setSelectedLineNumber.(Lmobi/valrora/bellelin/pxtvui/models/LineNumber;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((selectedLineNumber == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedLineNumber).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until the Java call has returned.
				GC.KeepAlive (selectedLineNumber);
			}
		}

		/// <summary>
		/// Member table for this Java class; every id string in the class is resolved through it,
		/// so the name must match the Register on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/linenumberselection/LineNumberSelectionViewModel", typeof (LineNumberSelectionViewModel));
	}
}
#pragma warning restore 1591
