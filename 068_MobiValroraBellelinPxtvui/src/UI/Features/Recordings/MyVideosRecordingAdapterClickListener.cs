/*
 * Callback contract for one recording item, with a separate method for a tap, a long press and a
 * press on the more-options control. Each method takes the same BaseOverviewRecording and returns
 * void, so an implementation tells the gestures apart only by which method Java calls.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.recordings']/interface[@name='MyVideosRecordingAdapterClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosRecordingAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListenerInvoker")]
	public interface IMyVideosRecordingAdapterClickListener : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// The signature (L…BaseOverviewRecording;)V means one recording argument and no return
		/// value, as in the other two methods.
		/// </summary>
		[global::Android.Runtime.Register("onMyVideosRecordingClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V", "GetOnMyVideosRecordingClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnMyVideosRecordingClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording);
		
		/// <summary>
		/// This returns void, so unlike View.IOnLongClickListener it cannot report whether the
		/// press was consumed; that decision stays with the calling Java code.
		/// </summary>
		[global::Android.Runtime.Register("onMyVideosRecordingLongPress", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V", "GetOnMyVideosRecordingLongPress_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnMyVideosRecordingLongPress(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording);
		
		/// <summary>
		/// An implementation that needs the item's position cannot get it from this callback, since
		/// only the recording is passed.
		/// </summary>
		[global::Android.Runtime.Register("onMyVideosRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/BaseOverviewRecording;)V", "GetOnMyVideosRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_BaseOverviewRecording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IMyVideosRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnMyVideosRecordingMoreOptionsClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording);
		
	}
	
}
