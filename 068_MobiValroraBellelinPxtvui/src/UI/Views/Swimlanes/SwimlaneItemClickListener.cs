/*
 * Single callback fired for a swimlane item, passing a string, the item's view holder, an int and
 * the SwimlaneItem.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/interface[@name='SwimlaneItemClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListenerInvoker")]
	public interface ISwimlaneItemClickListener : global::Android.Runtime.IJavaObject
	{
		
		[global::Android.Runtime.Register("onSwimlaneItemClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnSwimlaneItemClick(string p0, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder p1, int p2, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p3);
		
	}
	
}
