using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='ShowAllClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListenerInvoker")]
	public interface IShowAllClickListener : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.listeners']/interface[@name='ShowAllClickListener']/method[@name='onShowAllClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.swimlanes.Swimlane']]"
		[Register ("onShowAllClick", "(Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetOnShowAllClick_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnShowAllClick (Models.Swimlanes.Swimlane p0);

	}
}
