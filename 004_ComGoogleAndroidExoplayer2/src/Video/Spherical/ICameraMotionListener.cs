using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video.Spherical {
	/// <java-name>com/google/android/exoplayer2/video/spherical/CameraMotionListener</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/spherical/CameraMotionListener", "", "Com.Google.Android.Exoplayer2.Video.Spherical.ICameraMotionListenerInvoker")]
	public partial interface ICameraMotionListener : IJavaObject {

		/// <java-name>onCameraMotion</java-name>
		[global::Android.Runtime.Register ("onCameraMotion", "(J[F)V", "GetOnCameraMotion_JarrayFHandler:Com.Google.Android.Exoplayer2.Video.Spherical.ICameraMotionListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnCameraMotion (long p0, float[]? p1);

		/// <java-name>onCameraMotionReset</java-name>
		[global::Android.Runtime.Register ("onCameraMotionReset", "()V", "GetOnCameraMotionResetHandler:Com.Google.Android.Exoplayer2.Video.Spherical.ICameraMotionListenerInvoker, SolraLor.Exo.Core.Bindings")]
		void OnCameraMotionReset ();
	}
}
