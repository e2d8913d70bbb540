/*
 * Callback contract for the two buttons on a swimlane banner. Each method receives a string and
 * the SwimlaneItem.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/interface[@name='SwimlaneBannerClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneBannerClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListenerInvoker")]
	public interface ISwimlaneBannerClickListener : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// The java.lang.String argument arrives as a .NET string. Both methods share the signature
		/// (String, SwimlaneItem)V, so the method name alone separates the two buttons.
		/// </summary>
		[global::Android.Runtime.Register("onMoreInfoButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnMoreInfoButtonClick(string p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1);
		
		/// <summary>
		/// Same parameters as OnMoreInfoButtonClick; only the Java name onWatchButtonClick and its
		/// handler differ.
		/// </summary>
		[global::Android.Runtime.Register("onWatchButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnWatchButtonClick(string p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1);
		
	}
	
}
