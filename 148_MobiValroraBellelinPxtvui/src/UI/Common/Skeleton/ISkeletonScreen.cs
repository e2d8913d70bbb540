using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/interface[@name='SkeletonScreen']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/SkeletonScreen", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreenInvoker")]
	public interface ISkeletonScreen : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/interface[@name='SkeletonScreen']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreenInvoker, DrabeTec.UI.Bindings")]
		void Hide ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/interface[@name='SkeletonScreen']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ISkeletonScreenInvoker, DrabeTec.UI.Bindings")]
		void Show ();

	}
}
