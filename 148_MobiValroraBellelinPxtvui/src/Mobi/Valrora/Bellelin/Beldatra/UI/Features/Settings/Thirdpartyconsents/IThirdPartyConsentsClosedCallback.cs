using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsClosedCallback']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallbackInvoker")]
	public partial interface IThirdPartyConsentsClosedCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsClosedCallback']/method[@name='thirdPartyConsentsAreClosed' and count(parameter)=0]"
		[Register ("thirdPartyConsentsAreClosed", "()V", "GetThirdPartyConsentsAreClosedHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallbackInvoker, DrabeTec.UI.Bindings")]
		void ThirdPartyConsentsAreClosed ();

	}
}
