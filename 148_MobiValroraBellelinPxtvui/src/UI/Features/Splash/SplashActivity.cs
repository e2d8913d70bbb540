/*
 * Exposes the Java SplashActivity to C#: an activity based on BaseViewModelActivity that also
 * implements IThirdPartyConsentsHandler. C# subclasses can override its members. Calls go two
 * ways. Outward, each property getter and instance method packs its arguments into JNI values and
 * invokes the Java member through the static _members. Inward, each overridable member has a
 * static cb_ delegate field, a Get...Handler method that builds the delegate on first request, and
 * an n_ method that turns raw JNI pointers back into managed objects and calls the C# member, so a
 * Java call can reach a C# override. The static GetIntent and GetDeepLinkIntent call Java static
 * methods and need no instance.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;

[global::Android.Runtime.RegisterAttribute("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashActivity", DoNotGenerateAcw=true)]
public partial class SplashActivity : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModelActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler {
	/// <summary>
	/// Keyed by this class's JNI name; every instance and static call here resolves its Java method
	/// through it, apart from the base class's own member table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/splash/SplashActivity", typeof (SplashActivity));

	/// <summary>
	/// new hides the base class's class_ref, so code in this class gets the SplashActivity class
	/// handle rather than the base activity's.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which Java class and
	/// managed type these bindings belong to; both come from _members.
	/// </summary>
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps an existing Java SplashActivity; transfer decides whether this
	/// wrapper takes over the reference.
	/// </summary>
	protected SplashActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java SplashActivity through its no-argument constructor when the object is
	/// constructed from C#.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe SplashActivity ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object already backs this wrapper, so none is created
		// here.
		if (Handle != IntPtr.Zero)
			return;

		// Allocate, bind the handle to this wrapper, then run the Java constructor; the
		// constructor has no arguments, so null is passed for the argument array.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached callback delegate; it stays null until the runtime first asks for the handler.
	/// </summary>
	static Delegate? cb_getAnalyticsTrackState;

#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on AnalyticsTrackState. The runtime calls it by that name
	/// when wiring a C# override of the property to Java, so renaming it breaks the link.
	/// </summary>
	static Delegate GetGetAnalyticsTrackStateHandler ()
	{
		// Built on the first request; later requests return the same delegate.
		if (cb_getAnalyticsTrackState is null)
			cb_getAnalyticsTrackState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsTrackState);
		return cb_getAnalyticsTrackState;
	}

	/// <summary>
	/// Entry point for Java's getAnalyticsTrackState on a managed subclass: it finds the C# peer
	/// for native__this and returns the peer's property value as a JNI reference.
	/// </summary>
	static IntPtr n_GetAnalyticsTrackState (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because Java still owns native__this; the lookup returns the existing
		// managed peer or wraps the object without taking the reference.
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java receives a new local reference as the return value; a null property value becomes
		// IntPtr.Zero, which Java sees as null.
		return JNIEnv.ToLocalJniHandle (__this.AnalyticsTrackState);
	}
#pragma warning restore 0169

	/// <summary>
	/// Overrides the base property by calling Java's getAnalyticsTrackState. When a C# subclass
	/// overrides it again, Java reaches that override through n_GetAnalyticsTrackState.
	/// </summary>
	protected override unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState AnalyticsTrackState {
		[Register ("getAnalyticsTrackState", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;", "GetGetAnalyticsTrackStateHandler")]
		get {
			const string __id = "getAnalyticsTrackState.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/TrackState;";

			// Virtual dispatch on the Java side, so the override in the object's actual Java class
			// is the one that runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the returned wrapper own the local reference and release it;
			// the ! only marks the result as non-null for the compiler.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.TrackState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getConsentData on a managed subclass.
	/// </summary>
	static Delegate? cb_getConsentData;

#pragma warning disable 0169
	/// <summary>
	/// Looked up by the name given in ConsentData's Register attribute; built once, then reused.
	/// </summary>
	static Delegate GetGetConsentDataHandler ()
	{
		if (cb_getConsentData is null)
			cb_getConsentData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConsentData);
		return cb_getConsentData;
	}

	/// <summary>
	/// Entry point for Java's getConsentData: it looks up the C# peer without taking native__this
	/// and returns its ConsentData.
	/// </summary>
	static IntPtr n_GetConsentData (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// A null ConsentData is returned to Java as a null reference.
		return JNIEnv.ToLocalJniHandle (__this.ConsentData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Public, virtual and nullable: when Java's getConsentData returns null, this property returns
	/// null as well.
	/// </summary>
	public virtual unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState? ConsentData {
		[global::Android.Runtime.Register ("getConsentData", "()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;", "GetGetConsentDataHandler")]
		get {
			const string __id = "getConsentData.()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;";

			// Virtual Java call with no arguments, so null is passed for the argument array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getViewModelClass on a managed subclass.
	/// </summary>
	static Delegate? cb_getViewModelClass;

#pragma warning disable 0169
	/// <summary>
	/// Named in ViewModelClass's Register attribute; the name string and this method must stay in
	/// step.
	/// </summary>
	static Delegate GetGetViewModelClassHandler ()
	{
		if (cb_getViewModelClass is null)
			cb_getViewModelClass = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewModelClass);
		return cb_getViewModelClass;
	}

	/// <summary>
	/// Entry point for Java's getViewModelClass: it finds the C# peer and returns its
	/// ViewModelClass.
	/// </summary>
	static IntPtr n_GetViewModelClass (IntPtr jnienv, IntPtr native__this)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Class object goes back to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.ViewModelClass);
	}
#pragma warning restore 0169

	/// <summary>
	/// Overrides the base property by reading Java's getViewModelClass, which yields a
	/// java.lang.Class instance rather than a .NET Type.
	/// </summary>
	protected override unsafe global::Java.Lang.Class ViewModelClass {
		[Register ("getViewModelClass", "()Ljava/lang/Class;", "GetGetViewModelClassHandler")]
		get {
			const string __id = "getViewModelClass.()Ljava/lang/Class;";

			// Same virtual call and reference handling as AnalyticsTrackState.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='getDeepLinkIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
	[Register ("getDeepLinkIntent", "(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;", "")]
	public static unsafe global::Android.Content.Intent GetDeepLinkIntent (global::Android.Content.Context context, global::Android.Content.Intent intent)
	{
		// Static call: only the class resolved through _members is needed, not a SplashActivity
		// instance or handle.
		const string __id = "getDeepLinkIntent.(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/Intent;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null context or intent is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// StaticMethods invokes the Java static method on the SplashActivity class itself.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The ! asserts a non-null Intent, whereas GetIntent below declares its result
			// nullable.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Both arguments stay reachable until Java has finished using their handles.
			GC.KeepAlive (context);
			GC.KeepAlive (intent);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='getIntent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("getIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "")]
	public static unsafe global::Android.Content.Intent? GetIntent (global::Android.Content.Context context)
	{
		const string __id = "getIntent.(Landroid/content/Context;)Landroid/content/Intent;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Static call with the single context argument.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Returns null when Java's getIntent returns null.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (context);
		}
	}


	/// <summary>
	/// Cached delegate for Java calls to sendConsentToWebView on a managed subclass.
	/// </summary>
	static Delegate? cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_;

#pragma warning disable 0169
	/// <summary>
	/// Named in SendConsentToWebView's Register attribute; renaming either side breaks the
	/// Java-to-C# route.
	/// </summary>
	static Delegate GetSendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Handler ()
	{
		// Built on the first request; later requests reuse it.
		if (cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ is null)
			cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_);
		return cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_;
	}

	/// <summary>
	/// Receives three object references from Java and forwards them to the C# SendConsentToWebView,
	/// so a C# override runs when Java calls the method.
	/// </summary>
	static void n_SendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_callerActivity, IntPtr native_thirdPartyConsentsInitParam)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Each argument is wrapped with DoNotTransfer because the references belong to the Java
		// caller for the duration of the call, and this side must not release them.
		global::Android.Webkit.WebView? webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
		global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_callerActivity, JniHandleOwnership.DoNotTransfer);
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam> (native_thirdPartyConsentsInitParam, JniHandleOwnership.DoNotTransfer);
		// The ! marks only silence nullable warnings; a null Java argument reaches
		// SendConsentToWebView as null.
		__this.SendConsentToWebView (webView!, callerActivity!, thirdPartyConsentsInitParam!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='sendConsentToWebView' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam']]"
	[Register ("sendConsentToWebView", "(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V", "GetSendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Handler")]
	public virtual unsafe void SendConsentToWebView (global::Android.Webkit.WebView webView, global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam)
	{
		// The full JNI signature selects the three-argument sendConsentToWebView.
		const string __id = "sendConsentToWebView.(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V";
		try {
			// One JNI slot per argument, in Java parameter order: WebView, calling activity, init
			// param.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null argument is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
			__args [1] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
			__args [2] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
			// Virtual void call into Java; nothing comes back.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps all three arguments reachable until Java has finished with their handles.
			GC.KeepAlive (webView);
			GC.KeepAlive (callerActivity);
			GC.KeepAlive (thirdPartyConsentsInitParam);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to showThirdPartyBannerWithClosedCallback on a managed
	/// subclass.
	/// </summary>
	static Delegate? cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;

#pragma warning disable 0169
	/// <summary>
	/// Named in ShowThirdPartyBannerWithClosedCallback's Register attribute; built once, then
	/// reused.
	/// </summary>
	static Delegate GetShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler ()
	{
		if (cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ is null)
			cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_);
		return cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;
	}

	/// <summary>
	/// Converts the activity, init param and callback references and calls the C#
	/// ShowThirdPartyBannerWithClosedCallback, so a C# override handles Java's call.
	/// </summary>
	static void n_ShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callerActivity, IntPtr native_thirdPartyConsentsInitParam, IntPtr native_thirdPartyConsentsClosedCallback)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_callerActivity, JniHandleOwnership.DoNotTransfer);
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam> (native_thirdPartyConsentsInitParam, JniHandleOwnership.DoNotTransfer);
		// The callback arrives as a Java ThirdPartyConsentsClosedCallback object and is wrapped as
		// the managed IThirdPartyConsentsClosedCallback interface.
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback> (native_thirdPartyConsentsClosedCallback, JniHandleOwnership.DoNotTransfer);
		__this.ShowThirdPartyBannerWithClosedCallback (callerActivity!, thirdPartyConsentsInitParam!, thirdPartyConsentsClosedCallback!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='showThirdPartyBannerWithClosedCallback' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
	[Register ("showThirdPartyBannerWithClosedCallback", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "GetShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler")]
	public virtual unsafe void ShowThirdPartyBannerWithClosedCallback (global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback thirdPartyConsentsClosedCallback)
	{
		// Signature: activity, init param, then the closed callback.
		const string __id = "showThirdPartyBannerWithClosedCallback.(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
			__args [1] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
			// The callback is cast to Java.Lang.Object to reach its handle, so a C# implementation
			// must derive from Java.Lang.Object or the cast throws InvalidCastException.
			__args [2] = new JniArgumentValue ((thirdPartyConsentsClosedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsClosedCallback).Handle);
			// Java receives the callback object itself; calls Java makes on a C# implementation
			// are forwarded to its managed methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// All three arguments, including the callback, stay reachable until this call returns.
			GC.KeepAlive (callerActivity);
			GC.KeepAlive (thirdPartyConsentsInitParam);
			GC.KeepAlive (thirdPartyConsentsClosedCallback);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to showThirdPartyConsents, which has the same three
	/// parameters as the banner method.
	/// </summary>
	static Delegate? cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;

#pragma warning disable 0169
	/// <summary>
	/// Named in ShowThirdPartyConsents's Register attribute.
	/// </summary>
	static Delegate GetShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler ()
	{
		if (cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ is null)
			cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_);
		return cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;
	}

	/// <summary>
	/// Same conversion as the banner callback, but forwards to the C# ShowThirdPartyConsents.
	/// </summary>
	static void n_ShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callerActivity, IntPtr native_thirdPartyConsentsInitParam, IntPtr native_thirdPartyConsentsClosedCallback)
	{
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_callerActivity, JniHandleOwnership.DoNotTransfer);
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam> (native_thirdPartyConsentsInitParam, JniHandleOwnership.DoNotTransfer);
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback> (native_thirdPartyConsentsClosedCallback, JniHandleOwnership.DoNotTransfer);
		// A null Java argument arrives here as null despite the ! marks.
		__this.ShowThirdPartyConsents (callerActivity!, thirdPartyConsentsInitParam!, thirdPartyConsentsClosedCallback!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.splash']/class[@name='SplashActivity']/method[@name='showThirdPartyConsents' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
	[Register ("showThirdPartyConsents", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "GetShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler")]
	public virtual unsafe void ShowThirdPartyConsents (global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback thirdPartyConsentsClosedCallback)
	{
		// Differs from the banner method only in the Java method name; the parameter signature is
		// identical.
		const string __id = "showThirdPartyConsents.(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((callerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callerActivity).Handle);
			__args [1] = new JniArgumentValue ((thirdPartyConsentsInitParam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsInitParam).Handle);
			__args [2] = new JniArgumentValue ((thirdPartyConsentsClosedCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) thirdPartyConsentsClosedCallback).Handle);
			// Virtual void call on Java's showThirdPartyConsents.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps every argument reachable until the Java call has returned.
			GC.KeepAlive (callerActivity);
			GC.KeepAlive (thirdPartyConsentsInitParam);
			GC.KeepAlive (thirdPartyConsentsClosedCallback);
		}
	}
}
