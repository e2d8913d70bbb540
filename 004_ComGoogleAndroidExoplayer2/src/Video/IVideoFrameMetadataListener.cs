using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video {
	/// <java-name>com/google/android/exoplayer2/video/VideoFrameMetadataListener</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/VideoFrameMetadataListener", "", "Com.Google.Android.Exoplayer2.Video.IVideoFrameMetadataListenerInvoker")]
	public partial interface IVideoFrameMetadataListener : IJavaObject {

		/// <java-name>onVideoFrameAboutToBeRendered</java-name>
		[global::Android.Runtime.Register ("onVideoFrameAboutToBeRendered", "(JJLcom/google/android/exoplayer2/Format;Landroid/media/MediaFormat;)V", "GetOnVideoFrameAboutToBeRendered_JJLcom_google_android_exoplayer2_Format_Landroid_media_MediaFormat_Handler:Com.Google.Android.Exoplayer2.Video.IVideoFrameMetadataListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnVideoFrameAboutToBeRendered (long p0, long p1, global::Com.Google.Android.Exoplayer2.Format? p2, global::Android.Media.MediaFormat? p3);
	}
}
