/*
 * Binds a Java abstract view-model class as an abstract managed peer, with an internal Invoker
 * subclass that the runtime uses for Java instances that have no more specific managed type. Calls
 * go in two directions. Managed-to-Java calls make non-virtual JNI invocations for the concrete
 * properties, and the Invoker's overrides of the three abstract methods make virtual JNI
 * invocations. For Java-to-managed calls, the runtime asks for the Get…Handler methods named in
 * each Register attribute and gets back a cached delegate to a static n_ method. That method finds
 * the managed object for the Java this and calls the abstract method, so a managed subclass's
 * override runs when Java invokes it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsPrivacyViewModel", DoNotGenerateAcw=true)]
	public abstract class SettingsPrivacyViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// JNI class handle for the Java view-model class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points inherited invocation helpers at this class's member table instead of the base
		/// view model's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell an instance of exactly this type from a managed subclass when
		/// choosing how to dispatch.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was created for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract: subclasses and the Invoker use it to wrap an
		/// existing Java object, with transfer deciding ownership of the reference.
		/// </summary>
		protected SettingsPrivacyViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared per-type table keyed by the Java class name; the Invoker builds its own table
		/// with the same name.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsPrivacyViewModel", typeof (SettingsPrivacyViewModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/constructor[@name='SettingsPrivacyViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SettingsPrivacyViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips instance creation when a handle is already bound, for example when Java
			// constructed the object first.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass's own Java peer is created;
			// the handle is bound before the Java constructor runs so FinishCreateInstance can use
			// this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='getOpenThirdPartyConsentsEvent' and count(parameter)=0]"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent OpenThirdPartyConsentsEvent {
			// Getter for a Java method that returns a SingleLiveEvent.
			[Register ("getOpenThirdPartyConsentsEvent", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
			get {
				// The id must match the Java name and JNI signature exactly for the lookup in
				// _members to succeed.
				const string __id = "getOpenThirdPartyConsentsEvent.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
				// A non-virtual invoke runs this class's Java implementation directly, even on a
				// subclass instance; the wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='getShouldShowThirdPartyConsentsItem' and count(parameter)=0]"
		public unsafe bool ShouldShowThirdPartyConsentsItem {
			// Boolean property backed by a Java getter and setter pair.
			[Register ("getShouldShowThirdPartyConsentsItem", "()Z", "")]
			get {
				const string __id = "getShouldShowThirdPartyConsentsItem.()Z";
				// Returns the Java boolean directly; no reference or wrapper is involved.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			// Setter that forwards the value to the Java setter.
			[Register ("setShouldShowThirdPartyConsentsItem", "(Z)V", "")]
			set {
				const string __id = "setShouldShowThirdPartyConsentsItem.(Z)V";
				// A single primitive slot; no GC.KeepAlive is needed because no managed object is
				// passed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='openThirdPartyConsentsScreen' and count(parameter)=0]"
		[Register ("openThirdPartyConsentsScreen", "()V", "GetOpenThirdPartyConsentsScreenHandler")]
		public abstract void OpenThirdPartyConsentsScreen ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='trackThirdPartyConsentValues' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[Register ("trackThirdPartyConsentValues", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetTrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public abstract void TrackThirdPartyConsentValues (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='updateThirdPartyLibs' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[Register ("updateThirdPartyLibs", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetUpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public abstract void UpdateThirdPartyLibs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState);

		/// <summary>
		/// Cached delegate shared by all instances; it stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_openThirdPartyConsentsScreen;
		#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime through the name in the Register attribute on
		/// OpenThirdPartyConsentsScreen; it creates the delegate on first use and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOpenThirdPartyConsentsScreenHandler ()
		{
			if (cb_openThirdPartyConsentsScreen is null)
				cb_openThirdPartyConsentsScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenThirdPartyConsentsScreen);
			return cb_openThirdPartyConsentsScreen;
		}

		/// <summary>
		/// Entry point when Java calls openThirdPartyConsentsScreen. DoNotTransfer is used because
		/// the this reference belongs to the JNI caller; the ! only silences the nullable warning.
		/// </summary>
		static void n_OpenThirdPartyConsentsScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsPrivacyViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsPrivacyViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenThirdPartyConsentsScreen ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the trackThirdPartyConsentValues callback, shared across instances.
		/// </summary>
		static Delegate? cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
		#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps the static n_ method in a delegate of the marshal type for one object
		/// parameter and no return value, then reuses it.
		/// </summary>
		static Delegate GetTrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler ()
		{
			if (cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ is null)
				cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_);
			return cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
		}

		/// <summary>
		/// Java-to-managed entry: both handles are borrowed, so each one is wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_TrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thirdPartyConsentsState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsPrivacyViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsPrivacyViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as IntPtr.Zero and yields null despite the !, so an override can
			// receive a null state.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState> (native_thirdPartyConsentsState, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackThirdPartyConsentValues (thirdPartyConsentsState);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the updateThirdPartyLibs callback.
		/// </summary>
		static Delegate? cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handler getters, using the one-reference-argument
		/// marshal type.
		/// </summary>
		static Delegate GetUpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler ()
		{
			if (cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ is null)
				cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_);
			return cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
		}

		/// <summary>
		/// Resolves the managed peer and the borrowed state argument, then dispatches to the
		/// managed UpdateThirdPartyLibs override.
		/// </summary>
		static void n_UpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thirdPartyConsentsState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsPrivacyViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.SettingsPrivacyViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState> (native_thirdPartyConsentsState, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateThirdPartyLibs (thirdPartyConsentsState);
		}
		#pragma warning restore 0169

	}

	/// <summary>
	/// Registered under the same Java class name, so the runtime can build this concrete type when
	/// it must wrap a Java object of the abstract class.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsPrivacyViewModel", DoNotGenerateAcw=true)]
	internal class SettingsPrivacyViewModelInvoker : SettingsPrivacyViewModel {
		/// <summary>
		/// The runtime calls this to wrap an existing Java instance; transfer decides ownership of
		/// the handle.
		/// </summary>
		public SettingsPrivacyViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table keyed to the Invoker type, so ManagedPeerType reports the Invoker rather
		/// than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/SettingsPrivacyViewModel", typeof (SettingsPrivacyViewModelInvoker));

		/// <summary>
		/// Sends the Invoker's own calls through its table instead of the base class's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden; ThresholdClass is inherited from the base.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='openThirdPartyConsentsScreen' and count(parameter)=0]"
		[Register ("openThirdPartyConsentsScreen", "()V", "GetOpenThirdPartyConsentsScreenHandler")]
		public unsafe override void OpenThirdPartyConsentsScreen ()
		{
			// Identifies the Java no-argument void method.
			const string __id = "openThirdPartyConsentsScreen.()V";
			// A virtual JNI call runs the Java object's concrete implementation, instead of the
			// managed abstract method, which has no body.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='trackThirdPartyConsentValues' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[Register ("trackThirdPartyConsentValues", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetTrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public unsafe override void TrackThirdPartyConsentValues (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState)
		{
			// Name and signature of the Java method taking one ThirdPartyConsentsState.
			const string __id = "trackThirdPartyConsentValues.(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((thirdPartyConsentsState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state wrapper, and with it its handle, alive until the Java call
				// finishes, even if the call throws.
				global::System.GC.KeepAlive (thirdPartyConsentsState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings']/class[@name='SettingsPrivacyViewModel']/method[@name='updateThirdPartyLibs' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[Register ("updateThirdPartyLibs", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetUpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public unsafe override void UpdateThirdPartyLibs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState)
		{
			// Name and signature of the Java updateThirdPartyLibs method.
			const string __id = "updateThirdPartyLibs.(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A single slot holds the state handle, or zero for null.
				__args [0] = new JniArgumentValue ((thirdPartyConsentsState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the wrapper reachable through the virtual Java call.
				global::System.GC.KeepAlive (thirdPartyConsentsState);
			}
		}

	}
}
