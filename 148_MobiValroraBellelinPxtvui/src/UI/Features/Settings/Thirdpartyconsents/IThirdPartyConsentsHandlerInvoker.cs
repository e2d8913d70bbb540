/*
 * Lets managed code call a Java object that implements ThirdPartyConsentsHandler, and lets Java
 * call into a managed IThirdPartyConsentsHandler. The constructor validates the handle and keeps a
 * global reference to the object's concrete class. Each outgoing member resolves its method ID on
 * that class on first use, caches it per instance, places any arguments in a stack JValue array
 * and calls through JNIEnv. Each incoming n_ method wraps the raw handles and forwards the call to
 * the managed peer, and its Get...Handler method creates and caches the static delegate for it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents {
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandler", DoNotGenerateAcw=true)]
	internal class IThirdPartyConsentsHandlerInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler {

		/// <summary>
		/// Names the interface's Java type: java_class_ref is the interface class used by Validate,
		/// while class_ref holds the object's own class, which is used for method lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandler", typeof (IThirdPartyConsentsHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured in the constructor, so it is zero once Dispose
			// has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper; it is created in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw handle to its managed IThirdPartyConsentsHandler peer, and transfer
		/// decides whether this call takes over the reference; the new modifier hides the base
		/// GetObject with a typed result.
		/// </summary>
		public static new IThirdPartyConsentsHandler? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor adopts the handle, so an object that does not
			// implement the interface fails with InvalidCastException naming its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsHandler'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose a no-op for the class reference,
			// and the base call then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThirdPartyConsentsHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass lives only in this JNI frame, so it is
			// promoted to a global one for later method lookups and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is static and shared by every wrapper, while the method ID below is cached
		/// separately in each instance.
		/// </summary>
		static Delegate? cb_getConsentData;
		IntPtr id_getConsentData;
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState? ConsentData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='getConsentData' and count(parameter)=0]"
			get {
				// The signature selects the no-argument getConsentData that returns a
				// ThirdPartyConsentsState; the lookup runs only while the ID is still zero.
				if (id_getConsentData == IntPtr.Zero)
					id_getConsentData = JNIEnv.GetMethodID (class_ref, "getConsentData", "()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;");
				// CallObjectMethod yields a new local reference, and TransferLocalRef hands its
				// ownership to the returned wrapper, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState> (JNIEnv.CallObjectMethod (Handle, id_getConsentData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Entry point Java calls for getConsentData on a managed implementation: it reads
		/// ConsentData from the managed peer and returns a fresh local reference through
		/// ToLocalJniHandle, which is the form a native method hands back to Java.
		/// </summary>
		static IntPtr n_GetConsentData (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConsentData);
		}

		private static Delegate GetGetConsentDataHandler ()
		{
			// Built once and kept in the static field, so every registration reuses the same
			// delegate and it stays referenced; _JniMarshal_PP_L fits the environment and this
			// pointers plus an object return.
			if (cb_getConsentData == null)
				cb_getConsentData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConsentData);
			return cb_getConsentData;
		}

		/// <summary>
		/// Callback delegate and per-instance method ID for sendConsentToWebView; the long names
		/// encode the three Java parameter types so that overloads cannot collide.
		/// </summary>
		static Delegate? cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_;
		IntPtr id_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='sendConsentToWebView' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam']]"
		public unsafe void SendConsentToWebView (global::Android.Webkit.WebView? webView, global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam)
		{
			// The signature takes a WebView, an AppCompatActivity and a
			// ThirdPartyConsentsInitParam, in that order, and returns void.
			if (id_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ == IntPtr.Zero)
				id_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ = JNIEnv.GetMethodID (class_ref, "sendConsentToWebView", "(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V");
			// The argument block is allocated on the stack and lives only for this call. Its slot
			// order must follow the signature, because JNI reads the arguments by position.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (webView);
			__args [1] = new JValue (callerActivity);
			__args [2] = new JValue (thirdPartyConsentsInitParam);
			JNIEnv.CallVoidMethod  (Handle, id_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_, __args);
		}

		/// <summary>
		/// Entry point Java calls for sendConsentToWebView. Each raw handle is wrapped with
		/// DoNotTransfer because the references belong to the JNI call, and the three wrappers are
		/// passed to the managed peer as nullable values.
		/// </summary>
		static void n_SendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webView, IntPtr native_callerActivity, IntPtr native_thirdPartyConsentsInitParam)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Webkit.WebView? webView = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_webView, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_callerActivity, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam> (native_thirdPartyConsentsInitParam, JniHandleOwnership.DoNotTransfer);
			__this.SendConsentToWebView (webView, callerActivity, thirdPartyConsentsInitParam);
		}

		private static Delegate GetSendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Handler ()
		{
			// Created on first request and cached; _JniMarshal_PPLLL_V fits the environment and
			// this pointers, three object arguments and a void return.
			if (cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ is null)
				cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_);
			return cb_sendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_;
		}

		/// <summary>
		/// Callback delegate and per-instance method ID for showThirdPartyBannerWithClosedCallback.
		/// </summary>
		static Delegate? cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;
		IntPtr id_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='showThirdPartyBannerWithClosedCallback' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
		public unsafe void ShowThirdPartyBannerWithClosedCallback (global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback)
		{
			// The signature takes an AppCompatActivity, a ThirdPartyConsentsInitParam and a
			// ThirdPartyConsentsClosedCallback and returns void; it has the same shape as
			// showThirdPartyConsents, so only the method name tells the two apart.
			if (id_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ == IntPtr.Zero)
				id_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ = JNIEnv.GetMethodID (class_ref, "showThirdPartyBannerWithClosedCallback", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V");
			// The three slots follow the signature order: activity, init parameter, then closed
			// callback.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (callerActivity);
			__args [1] = new JValue (thirdPartyConsentsInitParam);
			// The closed callback crosses to Java as a Java object reference like the other
			// arguments, so Java receives the Java object behind the managed callback.
			__args [2] = new JValue (thirdPartyConsentsClosedCallback);
			JNIEnv.CallVoidMethod  (Handle, id_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_, __args);
		}

		/// <summary>
		/// Entry point Java calls for showThirdPartyBannerWithClosedCallback. It wraps the
		/// activity, the init parameter and the callback without taking ownership, then forwards
		/// all three to the managed peer.
		/// </summary>
		static void n_ShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callerActivity, IntPtr native_thirdPartyConsentsInitParam, IntPtr native_thirdPartyConsentsClosedCallback)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_callerActivity, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam> (native_thirdPartyConsentsInitParam, JniHandleOwnership.DoNotTransfer);
			// Resolved as IThirdPartyConsentsClosedCallback, so the managed handler gets an object
			// on which it can call ThirdPartyConsentsAreClosed.
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback> (native_thirdPartyConsentsClosedCallback, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators only silence nullable warnings at compile time, so a
			// null Java argument still reaches the managed method as null.
			__this.ShowThirdPartyBannerWithClosedCallback (callerActivity!, thirdPartyConsentsInitParam!, thirdPartyConsentsClosedCallback!);
		}

		private static Delegate GetShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler ()
		{
			// Created once and cached in the static field; it uses the same _JniMarshal_PPLLL_V
			// shape as the other three-argument handlers.
			if (cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ is null)
				cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_);
			return cb_showThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;
		}

		/// <summary>
		/// Callback delegate and per-instance method ID for showThirdPartyConsents.
		/// </summary>
		static Delegate? cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;
		IntPtr id_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='showThirdPartyConsents' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
		public unsafe void ShowThirdPartyConsents (global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback)
		{
			// Same parameter types as showThirdPartyBannerWithClosedCallback, so the name string
			// passed to GetMethodID must match the Java method exactly, or the wrong method could
			// be bound or the lookup could fail.
			if (id_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ == IntPtr.Zero)
				id_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ = JNIEnv.GetMethodID (class_ref, "showThirdPartyConsents", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V");
			// The argument order is activity, init parameter, then closed callback, matching the
			// signature slot by slot.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (callerActivity);
			__args [1] = new JValue (thirdPartyConsentsInitParam);
			__args [2] = new JValue (thirdPartyConsentsClosedCallback);
			JNIEnv.CallVoidMethod  (Handle, id_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_, __args);
		}

		/// <summary>
		/// Entry point Java calls for showThirdPartyConsents. Its handle wrapping and forwarding
		/// mirror the banner handler, with DoNotTransfer on every argument.
		/// </summary>
		static void n_ShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callerActivity, IntPtr native_thirdPartyConsentsInitParam, IntPtr native_thirdPartyConsentsClosedCallback)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.App.AppCompatActivity> (native_callerActivity, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam> (native_thirdPartyConsentsInitParam, JniHandleOwnership.DoNotTransfer);
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback> (native_thirdPartyConsentsClosedCallback, JniHandleOwnership.DoNotTransfer);
			// As in the banner handler, the ! operators change nothing at run time, so null
			// arguments pass through unchanged.
			__this.ShowThirdPartyConsents (callerActivity!, thirdPartyConsentsInitParam!, thirdPartyConsentsClosedCallback!);
		}

		private static Delegate GetShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler ()
		{
			// The delegate is created only while the static field is null and is returned from the
			// cache afterwards.
			if (cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ is null)
				cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_);
			return cb_showThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_;
		}
	}
}
