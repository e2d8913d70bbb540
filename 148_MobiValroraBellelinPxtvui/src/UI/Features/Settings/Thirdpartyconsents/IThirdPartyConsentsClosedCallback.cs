using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents {

	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsClosedCallback']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/settings/thirdpartyconsents/ThirdPartyConsentsClosedCallback", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallbackInvoker")]
	public partial interface IThirdPartyConsentsClosedCallback : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.settings.thirdpartyconsents']/interface[@name='ThirdPartyConsentsClosedCallback']/method[@name='thirdPartyConsentsAreClosed' and count(parameter)=0]"
		[Register ("thirdPartyConsentsAreClosed", "()V", "GetThirdPartyConsentsAreClosedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents.IThirdPartyConsentsClosedCallbackInvoker, DrabeTec.UI.Bindings")]
		void ThirdPartyConsentsAreClosed ();
	}
}
