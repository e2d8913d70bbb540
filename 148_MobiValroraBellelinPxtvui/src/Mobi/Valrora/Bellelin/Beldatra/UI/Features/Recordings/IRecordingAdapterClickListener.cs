using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Recordings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/recordings/RecordingAdapterClickListener", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker")]
	public partial interface IRecordingAdapterClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']/method[@name='onRecordingClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.recording.BaseOverviewRecording']]"
		[Register ("onRecordingClick", "(Lmobi/valrora/bellelin/beldatra/models/recording/BaseOverviewRecording;)V", "GetOnRecordingClick_Lmobi_valrora_bellelin_beldatra_models_recording_BaseOverviewRecording_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnRecordingClick (global::Mobi.Valrora.Bellelin.Beldatra.Models.Recording.BaseOverviewRecording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.recordings']/interface[@name='RecordingAdapterClickListener']/method[@name='onRecordingMoreOptionsClick' and count(parameter)=2 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.recording.BaseOverviewRecording'] and parameter[2][@type='int']]"
		[Register ("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/beldatra/models/recording/BaseOverviewRecording;I)V", "GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_beldatra_models_recording_BaseOverviewRecording_IHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Recordings.IRecordingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Beldatra.Models.Recording.BaseOverviewRecording recording, int indexOfRecording);
	}
}
