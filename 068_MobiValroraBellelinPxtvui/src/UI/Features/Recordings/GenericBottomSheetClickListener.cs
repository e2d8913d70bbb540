/*
 * Callback contract for a bottom sheet of recording options: one method reports the option chosen
 * together with the recording, the other reports that the sheet closed. T is bounded by
 * BaseRecording, and that bound is the type that appears in the JNI signature.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='GenericBottomSheetClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/GenericBottomSheetClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T extends mobi.valrora.bellelin.pxtvui.models.recording.BaseRecording" })]
	public interface IGenericBottomSheetClickListener : global::Android.Runtime.IJavaObject
	{
		
		[global::Android.Runtime.Register("onBottomSheetClosed", "()V", "GetOnBottomSheetClosedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnBottomSheetClosed();
		
		// The signature shows T erased to BaseRecording, yet the managed parameter p0 is
		// Java.Lang.Object, so an implementation casts p0 to BaseRecording or a subtype. The
		// second argument is the RecordingOptions enum binding.
		[global::Android.Runtime.Register("onOptionClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseRecording;Lmobi/valrora/bellelin/pxtvui/enums/RecordingOptions;)V", "GetOnOptionClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseRecording_Lmobi_valrora_bellelin_pxtvui_enums_RecordingOptions_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IGenericBottomSheetClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnOptionClick(Java.Lang.Object p0, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p1);
		
	}
	
}
