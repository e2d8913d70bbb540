/*
 * Declares the Java contract for views that render one swimlane. Callers supply an Android Context
 * together with the Swimlane model object.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes;

/// <summary>
/// Register ties this interface to the Java type and to its invoker wrapper.
/// </summary>
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneView", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneViewInvoker")]
public interface ISwimlaneView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// The Context comes before the Swimlane, matching the JNI signature order.
	/// </summary>
	[global::Android.Runtime.Register("setSwimlaneObject", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/models/swimlanes/Swimlane;)V", "GetSetSwimlaneObject_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_models_swimlanes_Swimlane_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneViewInvoker, DrabeTec.UI.Bindings")]
	void SetSwimlaneObject(global::Android.Content.Context? p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? p1);

}
