using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video {
	/// <java-name>com/google/android/exoplayer2/video/VideoDecoderOutputBufferRenderer</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/VideoDecoderOutputBufferRenderer", "", "Com.Google.Android.Exoplayer2.Video.IVideoDecoderOutputBufferRendererInvoker")]
	public partial interface IVideoDecoderOutputBufferRenderer : IJavaObject {
		/// <java-name>setOutputBuffer</java-name>
		[global::Android.Runtime.Register ("setOutputBuffer", "(Lcom/google/android/exoplayer2/video/VideoDecoderOutputBuffer;)V", "GetSetOutputBuffer_Lcom_google_android_exoplayer2_video_VideoDecoderOutputBuffer_Handler:Com.Google.Android.Exoplayer2.Video.IVideoDecoderOutputBufferRendererInvoker, SolraLor.Exo.Core.Bindings")]
		void SetOutputBuffer (global::Com.Google.Android.Exoplayer2.Video.VideoDecoderOutputBuffer? p0);
	}
}
