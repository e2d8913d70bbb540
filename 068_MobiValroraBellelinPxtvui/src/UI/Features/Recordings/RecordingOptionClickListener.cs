/*
 * Single-method callback that receives a chosen RecordingOptions value with no recording attached.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='RecordingOptionClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingOptionClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListenerInvoker")]
	public interface IRecordingOptionClickListener : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// Unlike OnOptionClick in IGenericBottomSheetClickListener, no recording is passed, so an
		/// implementation must already know which recording the option applies to.
		/// </summary>
		[global::Android.Runtime.Register("onRecordingOptionClick", "(Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V", "GetOnRecordingOptionClick_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordingOptionClick(global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p0);
		
	}
	
}
