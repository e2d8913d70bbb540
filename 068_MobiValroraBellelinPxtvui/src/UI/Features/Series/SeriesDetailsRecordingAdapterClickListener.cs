/*
 * Callback contract for recordings on a series details screen, with one method for a tap and one
 * for the more-options control.
 */
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.series']/interface[@name='SeriesDetailsRecordingAdapterClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/series/SeriesDetailsRecordingAdapterClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerInvoker")]
	public interface ISeriesDetailsRecordingAdapterClickListener : global::Android.Runtime.IJavaObject
	{
		
		/// <summary>
		/// The signature (ILmobi/…/SeriesDetailsRecording;)V puts the int position first and the
		/// recording second, the reverse of
		/// IRecordingAdapterClickListener.OnRecordingMoreOptionsClick. A class implementing both
		/// interfaces gets two OnRecordingClick overloads told apart by parameter types.
		/// </summary>
		[global::Android.Runtime.Register("onRecordingClick", "(ILmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V", "GetOnRecordingClick_ILmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordingClick(int position, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording);
		
		/// <summary>
		/// No position is passed here, unlike OnRecordingClick above, so the implementation works
		/// from the recording alone.
		/// </summary>
		[global::Android.Runtime.Register("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording;)V", "GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_pxtvui_models_recording_SeriesDetailsRecording_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordingMoreOptionsClick(global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.SeriesDetailsRecording recording);
		
	}
	
}
