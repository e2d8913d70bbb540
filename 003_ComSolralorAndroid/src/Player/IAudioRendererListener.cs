using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Decoder;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/AudioRendererListener", "", "Com.Solralor.Android.Player.IAudioRendererListenerInvoker")]
	public interface IAudioRendererListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onAudioDecoderInitialized' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("onAudioDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnAudioDecoderInitialized_Ljava_lang_String_JJHandler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnAudioDecoderInitialized (string p0, long p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onAudioDisabled' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.decoder.DecoderCounters']]"
		[global::Android.Runtime.Register ("onAudioDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnAudioDisabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onAudioEnabled' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.decoder.DecoderCounters']]"
		[global::Android.Runtime.Register ("onAudioEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnAudioEnabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onAudioInputFormatChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[global::Android.Runtime.Register ("onAudioInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V", "GetOnAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnAudioInputFormatChanged (Com.Google.Android.Exoplayer2.Format p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onAudioSessionId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onAudioSessionId", "(I)V", "GetOnAudioSessionId_IHandler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnAudioSessionId (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onAudioSinkUnderrun' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register ("onAudioSinkUnderrun", "(IJJ)V", "GetOnAudioSinkUnderrun_IJJHandler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnAudioSinkUnderrun (int p0, long p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onPositionFramesMismatch' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("onPositionFramesMismatch", "(JJJJ)V", "GetOnPositionFramesMismatch_JJJJHandler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnPositionFramesMismatch (long p0, long p1, long p2, long p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='AudioRendererListener']/method[@name='onSystemTimeUsMismatch' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("onSystemTimeUsMismatch", "(JJJJ)V", "GetOnSystemTimeUsMismatch_JJJJHandler:Com.Solralor.Android.Player.IAudioRendererListenerInvoker, SolraLor.Bindings")]
		void OnSystemTimeUsMismatch (long p0, long p1, long p2, long p3);

	}
}
