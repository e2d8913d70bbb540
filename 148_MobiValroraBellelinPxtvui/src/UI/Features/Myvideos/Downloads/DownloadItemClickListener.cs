using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/interface[@name='DownloadItemClickListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/downloads/DownloadItemClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.IDownloadItemClickListenerInvoker")]
public partial interface IDownloadItemClickListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.downloads']/interface[@name='DownloadItemClickListener']/method[@name='onDownloadItemClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.dtg.DownloadInfo']]"
	[global::Android.Runtime.Register ("onDownloadItemClick", "(Lmobi/valrora/bellelin/pxtvui/models/dtg/DownloadInfo;)V", "GetOnDownloadItemClick_Lmobi_valrora_bellelin_pxtvui_models_dtg_DownloadInfo_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads.IDownloadItemClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnDownloadItemClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadInfo item);

}
