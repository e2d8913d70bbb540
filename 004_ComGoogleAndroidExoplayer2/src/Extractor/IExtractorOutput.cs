/*
 * Binds a Java extractor-output interface so managed code can implement it, or call a Java
 * implementation through the invoker type named in the interface's Register attribute. Track
 * returns a per-track output for two ints, SeekMap receives a seek map, and EndTracks takes and
 * returns nothing.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor;

[Register("com/google/android/exoplayer2/extractor/ExtractorOutput", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker")]
public interface IExtractorOutput : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("endTracks", "()V", "GetEndTracksHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker, SolraLor.Exo.Core.Bindings")]
    void EndTracks();

    [Register("seekMap", "(Lcom/google/android/exoplayer2/extractor/SeekMap;)V", "GetSeekMap_Lcom_google_android_exoplayer2_extractor_SeekMap_Handler:Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker, SolraLor.Exo.Core.Bindings")]
    void SeekMap(global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap? p0);

    /// <summary>
    /// The JNI descriptor (II) marks two Java int arguments, so p0 and p1 map straight to C# int,
    /// and the TrackOutput reference comes back as ITrackOutput, possibly null.
    /// </summary>
    [Register("track", "(II)Lcom/google/android/exoplayer2/extractor/TrackOutput;", "GetTrack_IIHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker, SolraLor.Exo.Core.Bindings")]
    global::Com.Google.Android.Exoplayer2.Extractor.ITrackOutput? Track(int p0, int p1);
}
