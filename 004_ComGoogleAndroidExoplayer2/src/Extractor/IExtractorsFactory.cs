/*
 * Binds a Java factory interface whose one method returns an array of extractors, where each
 * element may be null.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor;

[Register("com/google/android/exoplayer2/extractor/ExtractorsFactory", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactoryInvoker")]
public interface IExtractorsFactory : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The leading [ in the descriptor's return type marks a Java array, which surfaces as a
    /// nullable managed IExtractor array.
    /// </summary>
    [Register("createExtractors", "()[Lcom/google/android/exoplayer2/extractor/Extractor;", "GetCreateExtractorsHandler:Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactoryInvoker, SolraLor.Exo.Core.Bindings")]
    global::Com.Google.Android.Exoplayer2.Extractor.IExtractor?[]? CreateExtractors();
}
