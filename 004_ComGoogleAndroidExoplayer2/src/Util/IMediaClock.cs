/*
 * Binds a Java media clock interface as .NET properties: a read-only position in microseconds, and
 * playback parameters that can be read and written.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
	/// <java-name>com/google/android/exoplayer2/util/MediaClock</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/MediaClock", "", "Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker")]
	public partial interface IMediaClock : IJavaObject {

		/// <java-name>getPositionUs</java-name>
		long PositionUs {
			// getPositionUs returns J, a 64-bit Java long, so it maps to C# long without
			// narrowing.
			[global::Android.Runtime.Register ("getPositionUs", "()J", "GetGetPositionUsHandler:Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker, SolraLor.Exo.Core.Bindings")]
			get;
		}

		/// <java-name>getPlaybackParameters</java-name>
		global::Com.Google.Android.Exoplayer2.PlaybackParameters? PlaybackParameters {
			// Each accessor carries its own Register, so one C# property pairs two Java methods.
			[global::Android.Runtime.Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler:Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker, SolraLor.Exo.Core.Bindings")]
			get;
			// The setter maps to a void Java method that takes a single PlaybackParameters object.
			[global::Android.Runtime.Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler:Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker, SolraLor.Exo.Core.Bindings")]
			set;
		}
	}
}
