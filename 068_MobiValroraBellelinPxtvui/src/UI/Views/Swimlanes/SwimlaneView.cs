/*
 * Contract for a view that takes a Swimlane model along with an Android Context.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/interface[@name='SwimlaneView']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneView", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneViewInvoker")]
	public interface ISwimlaneView : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// The signature (Landroid/content/Context;L…Swimlane;)V takes the context first and the
		/// swimlane second, returning void.
		/// </summary>
		[global::Android.Runtime.Register("setSwimlaneObject", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetSetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneViewInvoker, DrabeTec.Droid.Bindings")]
		void SetSwimlaneObject(global::Android.Content.Context p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane p1);
		
	}
	
}
