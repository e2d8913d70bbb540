using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write']/interface[@name='StreamDownloaderStatusListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/dtg/write/StreamDownloaderStatusListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderStatusListenerInvoker")]
	public interface IStreamDownloaderStatusListener : IJavaObject, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write']/interface[@name='StreamDownloaderStatusListener']/method[@name='onDownloaderError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.ErrorType']]"
		[Register ("onDownloaderError", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V", "GetOnDownloaderError_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderStatusListenerInvoker, DrabeTec.UI.Bindings")]
		void OnDownloaderError (Pxtvui.Enums.ErrorType error);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write']/interface[@name='StreamDownloaderStatusListener']/method[@name='onDownloaderProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDownloaderProgress", "(I)V", "GetOnDownloaderProgress_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderStatusListenerInvoker, DrabeTec.UI.Bindings")]
		void OnDownloaderProgress (int progress);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write']/interface[@name='StreamDownloaderStatusListener']/method[@name='onDownloaderStatus' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.dtg.write.DownloaderStatus']]"
		[Register ("onDownloaderStatus", "(Lmobi/valrora/bellelin/pxtvui/ui/features/dtg/write/DownloaderStatus;)V", "GetOnDownloaderStatus_Lmobi_valrora_bellelin_pxtvui_ui_features_dtg_write_DownloaderStatus_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dtg.Write.IStreamDownloaderStatusListenerInvoker, DrabeTec.UI.Bindings")]
		void OnDownloaderStatus (DownloaderStatus status);

	}
}
