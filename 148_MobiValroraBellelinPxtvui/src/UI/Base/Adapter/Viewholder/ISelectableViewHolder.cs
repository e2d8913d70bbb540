using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Adapter.Viewholder
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.adapter.viewholder']/interface[@name='SelectableViewHolder']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/base/adapter/viewholder/SelectableViewHolder", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Adapter.Viewholder.ISelectableViewHolderInvoker")]
	public interface ISelectableViewHolder : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.base.adapter.viewholder']/interface[@name='SelectableViewHolder']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Adapter.Viewholder.ISelectableViewHolderInvoker, DrabeTec.UI.Bindings")]
		void SetSelected (bool p0);

	}
}
