using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/interface[@name='SwimlaneCategoryClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/hub/SwimlaneCategoryClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.ISwimlaneCategoryClickListenerInvoker")]
	public interface ISwimlaneCategoryClickListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.hub']/interface[@name='SwimlaneCategoryClickListener']/method[@name='onSwimlaneCategoryClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.filter.CategoryFilter']]"
		[Register ("onSwimlaneCategoryClick", "(Lmobi/valrora/bellelin/pxtvui/models/filter/CategoryFilter;)V", "GetOnSwimlaneCategoryClick_Lmobi_valrora_bellelin_pxtvui_models_filter_CategoryFilter_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.ISwimlaneCategoryClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnSwimlaneCategoryClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Filter.CategoryFilter? p0);
	}
}
