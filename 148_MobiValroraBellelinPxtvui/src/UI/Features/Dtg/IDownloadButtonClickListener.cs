using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/interface[@name='DownloadButtonClickListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/DownloadButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerInvoker")]
	public interface IDownloadButtonClickListener : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/interface[@name='DownloadButtonClickListener']/method[@name='onCancelDownloadClicked' and count(parameter)=0]"
		[Register ("onCancelDownloadClicked", "()V", "GetOnCancelDownloadClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnCancelDownloadClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/interface[@name='DownloadButtonClickListener']/method[@name='onDeleteDownloadClicked' and count(parameter)=0]"
		[Register ("onDeleteDownloadClicked", "()V", "GetOnDeleteDownloadClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnDeleteDownloadClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/interface[@name='DownloadButtonClickListener']/method[@name='onNavigateToDownloadPlayerClicked' and count(parameter)=0]"
		[Register ("onNavigateToDownloadPlayerClicked", "()V", "GetOnNavigateToDownloadPlayerClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnNavigateToDownloadPlayerClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg']/interface[@name='DownloadButtonClickListener']/method[@name='onRequestDownloadClicked' and count(parameter)=0]"
		[Register ("onRequestDownloadClicked", "()V", "GetOnRequestDownloadClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.IDownloadButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnRequestDownloadClicked ();

	}
}
