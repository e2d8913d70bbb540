using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2.Mediacodec;
using Java.Interop;

namespace Com.Solralor.Android.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MediaTrackEventListener']"
	[global::Android.Runtime.Register ("com/solralor/android/player/MediaTrackEventListener", "", "Com.Solralor.Android.Player.IMediaTrackEventListenerInvoker")]
	public interface IMediaTrackEventListener : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MediaTrackEventListener']/method[@name='onCryptoError' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec.CryptoException']]"
		[global::Android.Runtime.Register ("onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V", "GetOnCryptoError_Landroid_media_MediaCodec_CryptoException_Handler:Com.Solralor.Android.Player.IMediaTrackEventListenerInvoker, SolraLor.Bindings")]
		void OnCryptoError (global::Android.Media.MediaCodec.CryptoException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='MediaTrackEventListener']/method[@name='onDecoderInitializationError' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.mediacodec.MediaCodecRenderer.DecoderInitializationException']]"
		[global::Android.Runtime.Register ("onDecoderInitializationError", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecRenderer$DecoderInitializationException;)V", "GetOnDecoderInitializationError_Lcom_google_android_exoplayer2_mediacodec_MediaCodecRenderer_DecoderInitializationException_Handler:Com.Solralor.Android.Player.IMediaTrackEventListenerInvoker, SolraLor.Bindings")]
		void OnDecoderInitializationError (Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer.DecoderInitializationException p0);

	}
}
