#pragma warning disable 1591

namespace Com.Google.Android.Exoplayer2.Audio {
  // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioMismatchListener']"
  [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/audio/AudioMismatchListener", "", "Com.Google.Android.Exoplayer2.Audio.IAudioMismatchListenerInvoker")]
  public interface IAudioMismatchListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
      // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioMismatchListener']/method[@name='onPositionFramesMismatch' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
      [global::Android.Runtime.RegisterAttribute("onPositionFramesMismatch", "(JJJJ)V", "GetOnPositionFramesMismatch_JJJJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioMismatchListenerInvoker, SolraLor.Exo.Core.Bindings")]
      void OnPositionFramesMismatch(long p0, long p1, long p2, long p3);

      // Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioMismatchListener']/method[@name='onSystemTimeUsMismatch' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
      [global::Android.Runtime.RegisterAttribute("onSystemTimeUsMismatch", "(JJJJ)V", "GetOnSystemTimeUsMismatch_JJJJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioMismatchListenerInvoker, SolraLor.Exo.Core.Bindings")]
      void OnSystemTimeUsMismatch(long p0, long p1, long p2, long p3);
  }
}

#pragma warning restore 1591
