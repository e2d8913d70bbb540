using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Series
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.series']/interface[@name='SeriesDetailsRecordingAdapterClickListener']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/series/SeriesDetailsRecordingAdapterClickListener", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerInvoker")]
	public partial interface ISeriesDetailsRecordingAdapterClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.series']/interface[@name='SeriesDetailsRecordingAdapterClickListener']/method[@name='onRecordingClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.recording.Recording']]"
		[Register ("onRecordingClick", "(Lmobi/valrora/bellelin/beldatra/models/recording/Recording;)V", "GetOnRecordingClick_Lmobi_valrora_bellelin_beldatra_models_recording_Recording_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnRecordingClick (global::Mobi.Valrora.Bellelin.Beldatra.Models.Recording.Recording recording);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.series']/interface[@name='SeriesDetailsRecordingAdapterClickListener']/method[@name='onRecordingMoreOptionsClick' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.beldatra.models.recording.Recording']]"
		[Register ("onRecordingMoreOptionsClick", "(Lmobi/valrora/bellelin/beldatra/models/recording/Recording;)V", "GetOnRecordingMoreOptionsClick_Lmobi_valrora_bellelin_beldatra_models_recording_Recording_Handler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Series.ISeriesDetailsRecordingAdapterClickListenerInvoker, DrabeTec.UI.Bindings")]
		void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Beldatra.Models.Recording.Recording recording);
	}
}
