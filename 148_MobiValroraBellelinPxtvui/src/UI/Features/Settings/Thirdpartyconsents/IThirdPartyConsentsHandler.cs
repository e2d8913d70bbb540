using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents {

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsHandler", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker")]
	public partial interface IThirdPartyConsentsHandler : IJavaObject, IJavaPeerable {

		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsState? ConsentData {
			// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='getConsentData' and count(parameter)=0]"
			[Register ("getConsentData", "()Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsState;", "GetGetConsentDataHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='sendConsentToWebView' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='androidx.appcompat.app.AppCompatActivity'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents.ThirdPartyConsentsInitParam']]"
		[Register ("sendConsentToWebView", "(Landroid/webkit/WebView;Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;)V", "GetSendConsentToWebView_Landroid_webkit_WebView_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")]
		void SendConsentToWebView (global::Android.Webkit.WebView? webView, global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='showThirdPartyBannerWithClosedCallback' and count(parameter)=3]"
		[Register ("showThirdPartyBannerWithClosedCallback", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "GetShowThirdPartyBannerWithClosedCallback_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")]
		void ShowThirdPartyBannerWithClosedCallback (global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsHandler']/method[@name='showThirdPartyConsents' and count(parameter)=3]"
		[Register ("showThirdPartyConsents", "(Landroidx/appcompat/app/AppCompatActivity;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsInitParam;Lmobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback;)V", "GetShowThirdPartyConsents_Landroidx_appcompat_app_AppCompatActivity_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsInitParam_Lmobi_valrora_bellelin_pxtvui_ui_features_settings_thirdpartyconsents_ThirdPartyConsentsClosedCallback_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsHandlerInvoker, DrabeTec.UI.Bindings")]
		void ShowThirdPartyConsents (global::AndroidX.AppCompat.App.AppCompatActivity? callerActivity, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.ThirdPartyConsentsInitParam? thirdPartyConsentsInitParam, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallback? thirdPartyConsentsClosedCallback);
	}
}
