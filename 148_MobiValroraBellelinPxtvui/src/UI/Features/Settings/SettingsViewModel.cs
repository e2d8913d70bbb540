/*
 * Exposes an abstract Java settings view model to managed code. It offers LiveData for the app
 * version, the current line number, whether line numbers can be switched and the logout flow
 * state. It also offers actions to load the line number and version, log the user off and reload
 * data. A managed subclass implements the abstract members, and Java reaches them through the
 * static n_ callbacks whose handler names appear in each Register attribute. When Java hands over
 * an instance with no managed subclass, SettingsViewModelInvoker wraps it and forwards each
 * abstract member to the Java implementation.
 */
using System;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", DoNotGenerateAcw=true)]
	public abstract class SettingsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Used by the abstract class for its own members. The invoker keeps a separate table for
		/// the same Java class that reports SettingsViewModelInvoker as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", typeof (SettingsViewModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class at which a managed subclass stops dispatch and calls Java
			// non-virtually; ThresholdType is its managed counterpart.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts a Java object that already exists. The caller's ownership flag decides whether
		/// the peer takes over or only borrows the reference.
		/// </summary>
		protected SettingsViewModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SettingsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Set when Java created the object first and is now attaching this managed peer, so
			// the Java constructor must not run again.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a concrete managed subclass instantiate its own Java class. The local
			// reference is handed to SetHandle before FinishCreateInstance calls the Java
			// constructor.
			global::Java.Interop.JniObjectReference handle = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getLogoutFlowState;
		static Delegate GetGetLogoutFlowStateHandler ()
		{
			// Built once on first request and reused; each handler getter below follows the same
			// lazy pattern.
			if (cb_getLogoutFlowState is null)
				cb_getLogoutFlowState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoutFlowState);
			return cb_getLogoutFlowState;
		}

		static IntPtr n_GetLogoutFlowState (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming reference is only borrowed from the Java caller, hence DoNotTransfer.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed LiveData back into a local reference that the Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.LogoutFlowState);
		}

		/// <summary>
		/// Read-only view of the logout flow. Each read calls the Java getter again and wraps
		/// whatever LiveData Java returns.
		/// </summary>
		public virtual unsafe global::AndroidX.Lifecycle.LiveData LogoutFlowState {
			[global::Android.Runtime.Register ("getLogoutFlowState", "()Landroidx/lifecycle/LiveData;", "GetGetLogoutFlowStateHandler")]
			get {
				const string __id = "getLogoutFlowState.()Landroidx/lifecycle/LiveData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMutableLogoutFlowState;
		static Delegate GetGetMutableLogoutFlowStateHandler ()
		{
			if (cb_getMutableLogoutFlowState is null)
				cb_getMutableLogoutFlowState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMutableLogoutFlowState);
			return cb_getMutableLogoutFlowState;
		}

		static IntPtr n_GetMutableLogoutFlowState (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MutableLogoutFlowState);
		}

		/// <summary>
		/// Protected writable counterpart of LogoutFlowState, so only this class and its subclasses
		/// reach the MutableLiveData.
		/// </summary>
		protected virtual unsafe global::AndroidX.Lifecycle.MutableLiveData MutableLogoutFlowState {
			[global::Android.Runtime.Register ("getMutableLogoutFlowState", "()Landroidx/lifecycle/MutableLiveData;", "GetGetMutableLogoutFlowStateHandler")]
			get {
				const string __id = "getMutableLogoutFlowState.()Landroidx/lifecycle/MutableLiveData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper lookup take over and release the local
				// reference Java returned.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Abstract, so a managed subclass must supply it. Java reaches that override through
		/// n_CanSwitchLineNumbers via the handler named here.
		/// </summary>
		[global::Android.Runtime.Register ("canSwitchLineNumbers", "()Landroidx/lifecycle/LiveData;", "GetCanSwitchLineNumbersHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CanSwitchLineNumbers ();

		/// <summary>
		/// Abstract as well; Java calls the managed override through n_CurrentLineNumber.
		/// </summary>
		[global::Android.Runtime.Register ("currentLineNumber", "()Landroidx/lifecycle/LiveData;", "GetCurrentLineNumberHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CurrentLineNumber ();

		static Delegate? cb_canSwitchLineNumbers;
		static Delegate GetCanSwitchLineNumbersHandler ()
		{
			if (cb_canSwitchLineNumbers is null)
				cb_canSwitchLineNumbers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CanSwitchLineNumbers);
			return cb_canSwitchLineNumbers;
		}

		static IntPtr n_CanSwitchLineNumbers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the abstract member, so this resolves to the subclass override or, for an
			// invoker, back to Java.
			return JNIEnv.ToLocalJniHandle (__this.CanSwitchLineNumbers ());
		}

		static Delegate? cb_currentLineNumber;
		static Delegate GetCurrentLineNumberHandler ()
		{
			if (cb_currentLineNumber is null)
				cb_currentLineNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CurrentLineNumber);
			return cb_currentLineNumber;
		}

		static IntPtr n_CurrentLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentLineNumber ());
		}

		/// <summary>
		/// These loaders return nothing. Java triggers the managed implementations through
		/// n_LoadLineNumber and n_LoadVersion.
		/// </summary>
		[global::Android.Runtime.Register ("loadLineNumber", "()V", "GetLoadLineNumberHandler")]
		protected abstract void LoadLineNumber ();

		[global::Android.Runtime.Register ("loadVersion", "()V", "GetLoadVersionHandler")]
		protected abstract void LoadVersion ();

		/// <summary>
		/// Public abstract action. Java calls it through n_LogOffUser, and managed callers call it
		/// directly.
		/// </summary>
		[global::Android.Runtime.Register ("logOffUser", "()V", "GetLogOffUserHandler")]
		public abstract void LogOffUser ();

		static Delegate? cb_loadLineNumber;
		static Delegate GetLoadLineNumberHandler ()
		{
			if (cb_loadLineNumber is null)
				cb_loadLineNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadLineNumber);
			return cb_loadLineNumber;
		}

		static void n_LoadLineNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed reference as in the other callbacks; the call goes to whichever override
			// the instance's managed type supplies.
			__this.LoadLineNumber ();
		}

		static Delegate? cb_loadVersion;
		static Delegate GetLoadVersionHandler ()
		{
			if (cb_loadVersion is null)
				cb_loadVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadVersion);
			return cb_loadVersion;
		}

		static void n_LoadVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadVersion ();
		}

		static Delegate? cb_logOffUser;
		static Delegate GetLogOffUserHandler ()
		{
			if (cb_logOffUser is null)
				cb_logOffUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LogOffUser);
			return cb_logOffUser;
		}

		static void n_LogOffUser (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java logOffUser call to the managed implementation with no arguments and
			// no result.
			__this.LogOffUser ();
		}

		static Delegate? cb_reloadData;
		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData is null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadData);
			return cb_reloadData;
		}

		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ReloadData is virtual, not abstract, so this reaches either a managed override or
			// the base implementation that calls Java.
			__this.ReloadData ();
		}

		[global::Android.Runtime.Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			// Dispatches virtually to Java unless the instance is a managed subclass calling base.
			// In that case this class's Java method runs non-virtually, which prevents endless
			// recursion.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Abstract accessor for the version LiveData; Java reaches the managed override through
		/// n_Version.
		/// </summary>
		[global::Android.Runtime.Register ("version", "()Landroidx/lifecycle/LiveData;", "GetVersionHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Version ();

		static Delegate? cb_version;
		static Delegate GetVersionHandler ()
		{
			if (cb_version is null)
				cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Version);
			return cb_version;
		}

		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the managed result as a Java local reference for the caller.
			return JNIEnv.ToLocalJniHandle (__this.Version ());
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", DoNotGenerateAcw=true)]
	internal class SettingsViewModelInvoker : SettingsViewModel {

		/// <summary>
		/// Only adopts an existing Java handle. Instances are made by the runtime when Java passes
		/// an object with no managed subclass.
		/// </summary>
		public SettingsViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, so dispatch treats this wrapper as the threshold and does
			// not take the non-virtual path meant for managed subclasses.
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("canSwitchLineNumbers", "()Landroidx/lifecycle/LiveData;", "GetCanSwitchLineNumbersHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CanSwitchLineNumbers ()
		{
			const string __id = "canSwitchLineNumbers.()Landroidx/lifecycle/LiveData;";
			// An invoke-abstract call always dispatches virtually, so the Java object's own
			// implementation answers.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned local reference is handed to the wrapper lookup, which releases it.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("currentLineNumber", "()Landroidx/lifecycle/LiveData;", "GetCurrentLineNumberHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CurrentLineNumber ()
		{
			const string __id = "currentLineNumber.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[global::Android.Runtime.Register ("loadLineNumber", "()V", "GetLoadLineNumberHandler")]
		protected override unsafe void LoadLineNumber ()
		{
			const string __id = "loadLineNumber.()V";
			// Same virtual dispatch with no arguments and no result; the three void members below
			// share this shape.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("loadVersion", "()V", "GetLoadVersionHandler")]
		protected override unsafe void LoadVersion ()
		{
			const string __id = "loadVersion.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("logOffUser", "()V", "GetLogOffUserHandler")]
		public override unsafe void LogOffUser ()
		{
			const string __id = "logOffUser.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("version", "()Landroidx/lifecycle/LiveData;", "GetVersionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Version ()
		{
			const string __id = "version.()Landroidx/lifecycle/LiveData;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Forwards to the Java implementation of version and wraps its LiveData result.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Its initializer runs before any instance member reads it. Passing the invoker type makes
		/// ManagedPeerType report SettingsViewModelInvoker rather than the abstract class.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", typeof (SettingsViewModelInvoker));
	}
}
