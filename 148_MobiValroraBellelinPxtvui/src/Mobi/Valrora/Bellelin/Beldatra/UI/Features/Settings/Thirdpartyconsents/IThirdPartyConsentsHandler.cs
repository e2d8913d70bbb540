/*
 * Binds a Java interface for third-party consent handling. It exposes a ThirdPartyConsentsState
 * through ConsentData and three void operations, each taking an AppCompatActivity and a
 * ThirdPartyConsentsInitParam. ShowThirdPartyConsents and ShowThirdPartyBannerWithClosedCallback
 * share one parameter list and differ only in Java name. Both take an
 * IThirdPartyConsentsClosedCallback, and its parameterless ThirdPartyConsentsAreClosed is the only
 * way these void signatures report back to the caller. SendConsentToWebView takes a WebView first
 * instead of a callback. A C# callback handed to Java must be a Java peer, since the interface
 * extends IJavaObject and IJavaPeerable, and deriving from Java.Lang.Object satisfies that.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandler", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker")]
	public partial interface IThirdPartyConsentsHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Read-only property mapped to Java getConsentData, whose JNI signature returns a
		/// ThirdPartyConsentsState and takes no arguments. It is declared nullable, so callers must
		/// handle null. The three methods below spell out every parameter as a full JNI descriptor
		/// in both the signature and the handler name. If a Java parameter type changes, both
		/// strings must change together, or the method will not bind.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState? ConsentData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='getConsentData' and count(parameter)=0]"
			[Register ("getConsentData", "()Lmobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;", "GetGetConsentDataHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='sendConsentToWebView' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[3][@type='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam']]"
		[Register ("sendConsentToWebView", "(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V", "GetSendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_beldatra_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")]
		void SendConsentToWebView (global::Android.Webkit.WebView webView, global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='showThirdPartyBannerWithClosedCallback' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
		[Register ("showThirdPartyBannerWithClosedCallback", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "GetShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_beldatra_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_beldatra_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")]
		void ShowThirdPartyBannerWithClosedCallback (global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback thirdPartyConsentsClosedCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='showThirdPartyConsents' and count(parameter)=3 and parameter[1][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[2][@type='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam'] and parameter[3][@type='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsClosedCallback']]"
		[Register ("showThirdPartyConsents", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "GetShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_beldatra_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_beldatra_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")]
		void ShowThirdPartyConsents (global::AndroidX.AppCompat.App.AppCompatActivity callerActivity, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback thirdPartyConsentsClosedCallback);
	}
}
