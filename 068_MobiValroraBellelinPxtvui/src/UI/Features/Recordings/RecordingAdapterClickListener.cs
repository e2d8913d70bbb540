/*
 * Callback contract for a recording list: a tap passes the recording, and a more-options press
 * passes the recording plus its index.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker")]
	public interface IRecordingAdapterClickListener : global::Android.Runtime.IJavaObject
	{
		
		[global::Android.Runtime.Register("onRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V", "GetOnRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordingClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording);
		
		[global::Android.Runtime.Register("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;I)V", "GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordingMoreOptionsClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording);
		
	}
	
}
