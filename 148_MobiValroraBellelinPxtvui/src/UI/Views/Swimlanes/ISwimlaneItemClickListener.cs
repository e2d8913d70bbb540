/*
 * Declares the Java listener raised when an item inside a swimlane is clicked. It passes a string,
 * the item's view holder, an int, the SwimlaneItem and a second string, in that order.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes;

/// <summary>
/// The Java interface name and the invoker type are given here for the runtime's type mapping.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListenerInvoker")]
public interface ISwimlaneItemClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The JNI "I" between the view holder and the item is a primitive int, so p2 cannot be null,
	/// while the other four arguments can.
	/// </summary>
	[global::Android.Runtime.Register("onSwimlaneItemClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemViewHolder;ILmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;Ljava/lang/String;)V", "GetOnSwimlaneItemClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemViewHolder_ILmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListenerInvoker, DrabeTec.UI.Bindings")]
	void OnSwimlaneItemClick(string? p0, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneItemViewHolder? p1, int p2, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? p3, string? p4);

}
