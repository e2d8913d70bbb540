/*
 * Exposes a Java settings view model to C# through JNI. The abstract SettingsViewModel wraps a
 * Java object handle and forwards LogoutFlowState, MutableLogoutFlowState and ReloadData to the
 * Java methods through _members. It also provides static n_ callbacks, so Java code calling these
 * methods on a managed subclass reaches the C# overrides. Each callback turns the Java "this" into
 * its managed peer with GetObject and hands object results back as local JNI references.
 * SettingsViewModelInvoker is the concrete wrapper for Java instances that have no managed
 * subclass, and it forwards every abstract member to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", DoNotGenerateAcw=true)]
	public abstract class SettingsViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Returns the JNI class handle held by _members; "new" hides the base view model's
		/// class_ref, so this level refers to the settings view model's own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this level's _members makes the InstanceMethods calls below look up method IDs
		/// on the settings view model's Java class rather than on BaseViewModel's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding level
		/// stands for, and the runtime compares them with the object's actual type when choosing
		/// how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer decides whether this peer takes over the
		/// JNI reference it is given.
		/// </summary>
		protected SettingsViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/constructor[@name='SettingsViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SettingsViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Passing IntPtr.Zero to the base means Handle is normally still zero here; if a
			// handle was already set, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object with the no-argument "()V" constructor, passing
			// GetType() so that a managed subclass is matched to its own registered Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound to this peer before FinishCreateInstance runs the Java
			// constructor, so callbacks made during construction can resolve back to this object;
			// TransferLocalRef gives the peer ownership of the local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the marshalling delegate once it is built, so it is created on first use and kept
		/// alive for later calls from Java.
		/// </summary>
		static Delegate cb_getLogoutFlowState;
#pragma warning disable 0169
		static Delegate GetGetLogoutFlowStateHandler ()
		{
			if (cb_getLogoutFlowState == null)
				cb_getLogoutFlowState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogoutFlowState);
			return cb_getLogoutFlowState;
		}

		/// <summary>
		/// Java calls this on a managed subclass; DoNotTransfer is used because the caller still
		/// owns native__this, and the result is returned as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetLogoutFlowState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LogoutFlowState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the LiveData by calling the Java getter; when a managed subclass overrides this
		/// property, Java's getter comes back through n_GetLogoutFlowState to that override.
		/// </summary>
		public virtual unsafe global::AndroidX.Lifecycle.LiveData LogoutFlowState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='getLogoutFlowState' and count(parameter)=0]"
			[Register ("getLogoutFlowState", "()Landroidx/lifecycle/LiveData;", "GetGetLogoutFlowStateHandler")]
			get {
				// TransferLocalRef makes the returned wrapper own the local reference produced by
				// the call.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLogoutFlowState.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the mutable getter in the same way as cb_getLogoutFlowState.
		/// </summary>
		static Delegate cb_getMutableLogoutFlowState;
#pragma warning disable 0169
		static Delegate GetGetMutableLogoutFlowStateHandler ()
		{
			if (cb_getMutableLogoutFlowState == null)
				cb_getMutableLogoutFlowState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMutableLogoutFlowState);
			return cb_getMutableLogoutFlowState;
		}

		static IntPtr n_GetMutableLogoutFlowState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MutableLogoutFlowState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses see the MutableLiveData form, while LogoutFlowState offers
		/// the LiveData type to all callers.
		/// </summary>
		protected virtual unsafe global::AndroidX.Lifecycle.MutableLiveData MutableLogoutFlowState {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='getMutableLogoutFlowState' and count(parameter)=0]"
			[Register ("getMutableLogoutFlowState", "()Landroidx/lifecycle/MutableLiveData;", "GetGetMutableLogoutFlowStateHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMutableLogoutFlowState.()Landroidx/lifecycle/MutableLiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for canSwitchAccounts, created once on first request from the runtime.
		/// </summary>
		static Delegate cb_canSwitchAccounts;
#pragma warning disable 0169
		static Delegate GetCanSwitchAccountsHandler ()
		{
			if (cb_canSwitchAccounts == null)
				cb_canSwitchAccounts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CanSwitchAccounts);
			return cb_canSwitchAccounts;
		}

		/// <summary>
		/// Dispatches to the abstract CanSwitchAccounts, so it runs whichever override the managed
		/// subclass supplies.
		/// </summary>
		static IntPtr n_CanSwitchAccounts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanSwitchAccounts ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='canSwitchAccounts' and count(parameter)=0]"
		[Register ("canSwitchAccounts", "()Landroidx/lifecycle/LiveData;", "GetCanSwitchAccountsHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CanSwitchAccounts ();

		/// <summary>
		/// Delegate cache for currentAccount, following the same pattern as cb_canSwitchAccounts.
		/// </summary>
		static Delegate cb_currentAccount;
#pragma warning disable 0169
		static Delegate GetCurrentAccountHandler ()
		{
			if (cb_currentAccount == null)
				cb_currentAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CurrentAccount);
			return cb_currentAccount;
		}

		static IntPtr n_CurrentAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentAccount ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='currentAccount' and count(parameter)=0]"
		[Register ("currentAccount", "()Landroidx/lifecycle/LiveData;", "GetCurrentAccountHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData CurrentAccount ();

		/// <summary>
		/// The void methods use _JniMarshal_PP_V, which returns nothing, while the getters use
		/// _JniMarshal_PP_L to return an object reference.
		/// </summary>
		static Delegate cb_loadAccount;
#pragma warning disable 0169
		static Delegate GetLoadAccountHandler ()
		{
			if (cb_loadAccount == null)
				cb_loadAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadAccount);
			return cb_loadAccount;
		}

		/// <summary>
		/// Nothing is returned to Java here, so no local reference has to be created.
		/// </summary>
		static void n_LoadAccount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAccount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='loadAccount' and count(parameter)=0]"
		[Register ("loadAccount", "()V", "GetLoadAccountHandler")]
		protected abstract void LoadAccount ();

		/// <summary>
		/// Delegate cache for loadVersion, built lazily like the others.
		/// </summary>
		static Delegate cb_loadVersion;
#pragma warning disable 0169
		static Delegate GetLoadVersionHandler ()
		{
			if (cb_loadVersion == null)
				cb_loadVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadVersion);
			return cb_loadVersion;
		}

		/// <summary>
		/// Forwards Java's loadVersion to the managed override; protected in C#, yet still
		/// reachable from Java through this callback.
		/// </summary>
		static void n_LoadVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadVersion ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='loadVersion' and count(parameter)=0]"
		[Register ("loadVersion", "()V", "GetLoadVersionHandler")]
		protected abstract void LoadVersion ();

		/// <summary>
		/// Delegate cache for logOffUser.
		/// </summary>
		static Delegate cb_logOffUser;
#pragma warning disable 0169
		static Delegate GetLogOffUserHandler ()
		{
			if (cb_logOffUser == null)
				cb_logOffUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LogOffUser);
			return cb_logOffUser;
		}

		/// <summary>
		/// Forwards Java's logOffUser call on a managed subclass to its LogOffUser override.
		/// </summary>
		static void n_LogOffUser (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOffUser ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='logOffUser' and count(parameter)=0]"
		[Register ("logOffUser", "()V", "GetLogOffUserHandler")]
		public abstract void LogOffUser ();

		/// <summary>
		/// Delegate cache for reloadData, which is the only callback here that targets a virtual
		/// method with a body instead of an abstract one.
		/// </summary>
		static Delegate cb_reloadData;
#pragma warning disable 0169
		static Delegate GetReloadDataHandler ()
		{
			if (cb_reloadData == null)
				cb_reloadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadData);
			return cb_reloadData;
		}

		/// <summary>
		/// Reaches ReloadData on the managed peer, which runs a subclass override if one exists and
		/// otherwise calls back into Java.
		/// </summary>
		static void n_ReloadData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReloadData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='reloadData' and count(parameter)=0]"
		[Register ("reloadData", "()V", "GetReloadDataHandler")]
		public virtual unsafe void ReloadData ()
		{
			// The key "reloadData.()V" combines the Java method name with its JNI signature,
			// taking no arguments and returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reloadData.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for version.
		/// </summary>
		static Delegate cb_version;
#pragma warning disable 0169
		static Delegate GetVersionHandler ()
		{
			if (cb_version == null)
				cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Version);
			return cb_version;
		}

		/// <summary>
		/// Converts the LiveData returned by the managed Version override into a local JNI
		/// reference for Java.
		/// </summary>
		static IntPtr n_Version (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SettingsViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Version ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='version' and count(parameter)=0]"
		[Register ("version", "()Landroidx/lifecycle/LiveData;", "GetVersionHandler")]
		public abstract global::AndroidX.Lifecycle.LiveData Version ();

		/// <summary>
		/// Pairs the Java class path with the managed type; every class handle and method lookup
		/// above goes through this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", typeof (SettingsViewModel));
	}

	/// <summary>
	/// Maps to the same Java class as SettingsViewModel, and DoNotGenerateAcw stops a separate Java
	/// class from being emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", DoNotGenerateAcw=true)]
	internal class SettingsViewModelInvoker : SettingsViewModel {

		/// <summary>
		/// Used only to wrap existing Java objects, passing the handle and ownership straight to
		/// the base.
		/// </summary>
		public SettingsViewModelInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This invoker's own _members carries typeof(SettingsViewModelInvoker), so ThresholdType
		/// matches the invoker rather than the abstract base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='canSwitchAccounts' and count(parameter)=0]"
		[Register ("canSwitchAccounts", "()Landroidx/lifecycle/LiveData;", "GetCanSwitchAccountsHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CanSwitchAccounts ()
		{
			// InvokeAbstractObjectMethod always makes a virtual Java call, because the method body
			// exists only in the Java object's class; the result is wrapped as LiveData and owns
			// the returned reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("canSwitchAccounts.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='currentAccount' and count(parameter)=0]"
		[Register ("currentAccount", "()Landroidx/lifecycle/LiveData;", "GetCurrentAccountHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData CurrentAccount ()
		{
			// Fetches the current account LiveData from the Java implementation in the same way as
			// CanSwitchAccounts.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("currentAccount.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='loadAccount' and count(parameter)=0]"
		[Register ("loadAccount", "()V", "GetLoadAccountHandler")]
		protected override unsafe void LoadAccount ()
		{
			// Calls Java's loadAccount on the wrapped object, with no arguments or result.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadAccount.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='loadVersion' and count(parameter)=0]"
		[Register ("loadVersion", "()V", "GetLoadVersionHandler")]
		protected override unsafe void LoadVersion ()
		{
			// Calls Java's loadVersion on the wrapped object through a virtual dispatch.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("loadVersion.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='logOffUser' and count(parameter)=0]"
		[Register ("logOffUser", "()V", "GetLogOffUserHandler")]
		public override unsafe void LogOffUser ()
		{
			// Forwards logOffUser to the Java object; any effect on LogoutFlowState happens in
			// Java.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("logOffUser.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsViewModel']/method[@name='version' and count(parameter)=0]"
		[Register ("version", "()Landroidx/lifecycle/LiveData;", "GetVersionHandler")]
		public override unsafe global::AndroidX.Lifecycle.LiveData Version ()
		{
			// Returns the Java object's version LiveData wrapped as a managed peer that owns the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (_members.InstanceMethods.InvokeAbstractObjectMethod ("version.()Landroidx/lifecycle/LiveData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Separate from the base class's _members, with the same Java class path but the invoker
		/// as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsViewModel", typeof (SettingsViewModelInvoker));
	}
}
