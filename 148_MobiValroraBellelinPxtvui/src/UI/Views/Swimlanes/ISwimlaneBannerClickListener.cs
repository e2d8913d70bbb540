/*
 * Declares the Java listener for the two buttons on a swimlane banner, one for more information
 * and one for watching. Both callbacks pass the same pair of values, a string and the clicked
 * SwimlaneItem, so an implementation can tell which banner and item fired.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes;

/// <summary>
/// Register links this managed interface to its Java counterpart and to the invoker used when Java
/// hands over an implementation.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneBannerClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListenerInvoker")]
public interface ISwimlaneBannerClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The JNI signature takes a String then a SwimlaneItem and returns void; the managed parameter
	/// order must match it.
	/// </summary>
	[global::Android.Runtime.Register("onMoreInfoButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnMoreInfoButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListenerInvoker, DrabeTec.UI.Bindings")]
	void OnMoreInfoButtonClick(string? p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? p1);

	/// <summary>
	/// This has the same argument shape as OnMoreInfoButtonClick, and the two are told apart only
	/// by the Java method name.
	/// </summary>
	[global::Android.Runtime.Register("onWatchButtonClick", "(Ljava/lang/String;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/SwimlaneItem;)V", "GetOnWatchButtonClick_Ljava_lang_String_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_SwimlaneItem_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListenerInvoker, DrabeTec.UI.Bindings")]
	void OnWatchButtonClick(string? p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem? p1);

}
