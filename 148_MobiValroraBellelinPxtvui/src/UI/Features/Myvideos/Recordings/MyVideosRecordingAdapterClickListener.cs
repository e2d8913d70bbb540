using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/interface[@name='MyVideosRecordingAdapterClickListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.IMyVideosRecordingAdapterClickListenerInvoker")]
public partial interface IMyVideosRecordingAdapterClickListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/interface[@name='MyVideosRecordingAdapterClickListener']/method[@name='onMyVideosRecordingClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
	[global::Android.Runtime.Register ("onMyVideosRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetOnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.IMyVideosRecordingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnMyVideosRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/interface[@name='MyVideosRecordingAdapterClickListener']/method[@name='onMyVideosRecordingLongPress' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
	[global::Android.Runtime.Register ("onMyVideosRecordingLongPress", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetOnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.IMyVideosRecordingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnMyVideosRecordingLongPress (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.myvideos.recordings']/interface[@name='MyVideosRecordingAdapterClickListener']/method[@name='onMyVideosRecordingMoreOptionsClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.recording.Recording']]"
	[global::Android.Runtime.Register ("onMyVideosRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/Recording;)V", "GetOnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_Recording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings.IMyVideosRecordingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnMyVideosRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording);

}
