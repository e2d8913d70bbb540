/*
 * Abstract C# view of a Java splash view model, derived from BaseViewModel, that a subclass
 * completes with five members. These supply consent init data, start remote configuration with a
 * callback, start the UI, and track or apply a ThirdPartyConsentsState. Start is the only concrete
 * call and runs the Java start method directly. Each abstract member names a handler getter in its
 * Register attribute, and that getter's n_ method lets Java call a C# override.
 * SplashViewModelInvoker is registered under the same Java class and is the concrete type used to
 * wrap a Java instance that has no C# subclass. It forwards every abstract member back to the Java
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash {

	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", DoNotGenerateAcw=true)]
	public abstract class SplashViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel {
		/// <summary>
		/// Member table for the abstract class itself. SplashViewModelInvoker keeps its own table
		/// for the same Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", typeof (SplashViewModel));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The invoker reaches the base class through this
		/// constructor.
		/// </summary>
		protected SplashViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/constructor[@name='SplashViewModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SplashViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and this instance is only
			// being attached to it, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Uses the runtime type, so a concrete C# subclass gets its own Java counterpart. The
			// handle is bound to this wrapper before FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Java reads this property through GetGetThirdPartyConsentsInitParamHandler, so whatever a
		/// subclass returns here is what Java receives.
		/// </summary>
		public unsafe abstract global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam ThirdPartyConsentsInitParam {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='getThirdPartyConsentsInitParam' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getThirdPartyConsentsInitParam", "()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;", "GetGetThirdPartyConsentsInitParamHandler")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='initializeRemoteConfiguration' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.splash.RemoteConfigInitCallback']]"
		[global::Android.Runtime.Register ("initializeRemoteConfiguration", "(Lmobi/valrora/bellelin/pxtvui/ui/features/splash/RemoteConfigInitCallback;)V", "GetInitializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_Handler")]
		public abstract void InitializeRemoteConfiguration (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.IRemoteConfigInitCallback callback);
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='startUi' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startUi", "()V", "GetStartUiHandler")]
		protected abstract void StartUi ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='trackThirdPartyConsentValues' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[global::Android.Runtime.Register ("trackThirdPartyConsentValues", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetTrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public abstract void TrackThirdPartyConsentValues (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState);
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='updateThirdPartyLibs' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[global::Android.Runtime.Register ("updateThirdPartyLibs", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetUpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public abstract void UpdateThirdPartyLibs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState);

		/// <summary>
		/// Caches the delegate for getThirdPartyConsentsInitParam. It is filled on first request.
		/// </summary>
		static Delegate cb_getThirdPartyConsentsInitParam;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter through the Register attribute on the abstract property
		/// and turns n_GetThirdPartyConsentsInitParam into the native method body.
		/// </summary>
		static Delegate GetGetThirdPartyConsentsInitParamHandler ()
		{
			if (cb_getThirdPartyConsentsInitParam == null)
				cb_getThirdPartyConsentsInitParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThirdPartyConsentsInitParam);
			return cb_getThirdPartyConsentsInitParam;
		}

		static IntPtr n_GetThirdPartyConsentsInitParam (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java this without owning its reference. The result
			// is the C# subclass instance, or an invoker if there is no subclass.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local handle to Java. A null value becomes IntPtr.Zero, which is null
			// in Java.
			return JNIEnv.ToLocalJniHandle (__this.ThirdPartyConsentsInitParam);
		}
#pragma warning restore 0169

		static Delegate cb_initializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InitializeRemoteConfiguration. It builds the delegate
		/// once and returns the cached copy on later calls.
		/// </summary>
		static Delegate GetInitializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_Handler ()
		{
			if (cb_initializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_ == null)
				cb_initializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_);
			return cb_initializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_;
		}

		static void n_InitializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback is borrowed from Java and wrapped as the IRemoteConfigInitCallback
			// interface, so the override can call back into Java through it.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.IRemoteConfigInitCallback callback = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.IRemoteConfigInitCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass implementation, which decides when and how the callback
			// is used.
			__this.InitializeRemoteConfiguration (callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			// The key names the Java start method with no arguments and a void result.
			const string __id = "start.()V";
			// This is a nonvirtual call, so it always runs the start body declared on the Java
			// SplashViewModel, even when a subclass overrides start. Because the Register
			// attribute names no handler, Java cannot route start to C#.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_startUi;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on StartUi. It caches its delegate in cb_startUi after
		/// the first call.
		/// </summary>
		static Delegate GetStartUiHandler ()
		{
			if (cb_startUi == null)
				cb_startUi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartUi);
			return cb_startUi;
		}

		static void n_StartUi (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java this to its managed peer without taking over the reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// StartUi is protected, but this static member of the same class may call it on behalf
			// of Java.
			__this.StartUi ();
		}
#pragma warning restore 0169

		static Delegate cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for trackThirdPartyConsentValues. It follows the same lazy caching as the
		/// getters above.
		/// </summary>
		static Delegate GetTrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler ()
		{
			if (cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ == null)
				cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_);
			return cb_trackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
		}

		static void n_TrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thirdPartyConsentsState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The consent state is borrowed from Java, so the wrapper does not release the Java
			// reference.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState> (native_thirdPartyConsentsState, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass implementation with the state that Java passed in.
			__this.TrackThirdPartyConsentValues (thirdPartyConsentsState);
		}
#pragma warning restore 0169

		static Delegate cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for updateThirdPartyLibs. It builds its delegate once.
		/// </summary>
		static Delegate GetUpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler ()
		{
			if (cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ == null)
				cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_);
			return cb_updateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_;
		}

		static void n_UpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thirdPartyConsentsState)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same wrapping as the tracking handler. The state stays owned by the Java caller.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState> (native_thirdPartyConsentsState, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass implementation with the state that Java passed in.
			__this.UpdateThirdPartyLibs (thirdPartyConsentsState);
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// Shares the Java class name with SplashViewModel, so a Java instance of that class can be
	/// wrapped even though the C# base type is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", DoNotGenerateAcw=true)]
	internal class SplashViewModelInvoker : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel {
		/// <summary>
		/// Separate member table keyed to the invoker type. Calls made here resolve their IDs
		/// against the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashViewModel", typeof (SplashViewModelInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It always wraps a Java object that already exists and never
		/// creates one.
		/// </summary>
		public SplashViewModelInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		public override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam ThirdPartyConsentsInitParam {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='getThirdPartyConsentsInitParam' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getThirdPartyConsentsInitParam", "()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;", "GetGetThirdPartyConsentsInitParamHandler")]
			get {
				const string __id = "getThirdPartyConsentsInitParam.()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;";
				// Invokes the Java implementation of the getter through JNI. The returned local
				// reference is owned by the wrapper built on the next line.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='initializeRemoteConfiguration' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.splash.RemoteConfigInitCallback']]"
		[global::Android.Runtime.Register ("initializeRemoteConfiguration", "(Lmobi/valrora/bellelin/pxtvui/ui/features/splash/RemoteConfigInitCallback;)V", "GetInitializeRemoteConfiguration_Lmobi_valrora_bellelin_pxtvui_ui_features_splash_RemoteConfigInitCallback_Handler")]
		public override unsafe void InitializeRemoteConfiguration (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.IRemoteConfigInitCallback callback)
		{
			const string __id = "initializeRemoteConfiguration.(Lmobi/valrora/bellelin/pxtvui/ui/features/splash/RemoteConfigInitCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls the Java implementation, so a C# instance of the invoker runs the logic
				// defined in Java.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper alive until Java has received it.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='startUi' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startUi", "()V", "GetStartUiHandler")]
		protected override unsafe void StartUi ()
		{
			const string __id = "startUi.()V";
			// Forwards StartUi to the Java implementation with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='trackThirdPartyConsentValues' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[global::Android.Runtime.Register ("trackThirdPartyConsentValues", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetTrackThirdPartyConsentValues_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public override unsafe void TrackThirdPartyConsentValues (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState)
		{
			const string __id = "trackThirdPartyConsentValues.(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((thirdPartyConsentsState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state wrapper reachable for the duration of the JNI call.
				global::System.GC.KeepAlive (thirdPartyConsentsState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashViewModel']/method[@name='updateThirdPartyLibs' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsState']]"
		[global::Android.Runtime.Register ("updateThirdPartyLibs", "(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V", "GetUpdateThirdPartyLibs_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsState_Handler")]
		public override unsafe void UpdateThirdPartyLibs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState thirdPartyConsentsState)
		{
			const string __id = "updateThirdPartyLibs.(Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Uses the same argument marshalling as TrackThirdPartyConsentValues, with only
				// the Java method key differing.
				__args [0] = new JniArgumentValue ((thirdPartyConsentsState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsState).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the state wrapper reachable for the duration of the JNI call.
				global::System.GC.KeepAlive (thirdPartyConsentsState);
			}
		}

	}
}
