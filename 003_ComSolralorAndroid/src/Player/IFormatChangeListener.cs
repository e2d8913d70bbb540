using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2;
using Com.Solralor.Android.Player.Models;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='FormatChangeListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/FormatChangeListener", "", "Com.Solralor.Android.Player.IFormatChangeListenerInvoker")]
	public interface IFormatChangeListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='FormatChangeListener']/method[@name='onAudioFormatChange' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Format'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("onAudioFormatChange", "(Lcom/google/android/exoplayer2/Format;IJ)V", "GetOnAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJHandler:Com.Solralor.Android.Player.IFormatChangeListenerInvoker, SolraLor.Bindings")]
		void OnAudioFormatChange (Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type = "", Fields = new string[] { "", "", "", "", "" } )] int p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='FormatChangeListener']/method[@name='onSubtitleFormatChange' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Format'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("onSubtitleFormatChange", "(Lcom/google/android/exoplayer2/Format;IJ)V", "GetOnSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJHandler:Com.Solralor.Android.Player.IFormatChangeListenerInvoker, SolraLor.Bindings")]
		void OnSubtitleFormatChange (Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type = "", Fields = new string[] { "", "", "", "", "" } )] int p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='FormatChangeListener']/method[@name='onVideoFormatChange' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.Format'] and parameter[2][@type='int'] and parameter[3][@type='long'] and parameter[4][@type='com.solralor.android.player.models.VideoTrackQuality']]"
		[global::Android.Runtime.Register ("onVideoFormatChange", "(Lcom/google/android/exoplayer2/Format;IJLcom/solralor/android/player/models/VideoTrackQuality;)V", "GetOnVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_Handler:Com.Solralor.Android.Player.IFormatChangeListenerInvoker, SolraLor.Bindings")]
		void OnVideoFormatChange (Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type = "", Fields = new string[] { "", "", "", "", "" } )] int p1, long p2, Com.Solralor.Android.Player.Models.VideoTrackQuality p3);

	}
}
