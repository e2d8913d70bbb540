/*
 * Binds a Java factory interface that combines an array of sequenceable loaders into one
 * ISequenceableLoader.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source;

[Register("com/google/android/exoplayer2/source/CompositeSequenceableLoaderFactory", "", "Com.Google.Android.Exoplayer2.Source.ICompositeSequenceableLoaderFactoryInvoker")]
public interface ICompositeSequenceableLoaderFactory : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// [L…SequenceableLoader; in the descriptor is a Java array; params lets C# callers list
    /// loaders directly, and the annotations allow the array and each element to be null.
    /// </summary>
    [Register("createCompositeSequenceableLoader", "([Lcom/google/android/exoplayer2/source/SequenceableLoader;)Lcom/google/android/exoplayer2/source/SequenceableLoader;", "GetCreateCompositeSequenceableLoader_arrayLcom_google_android_exoplayer2_source_SequenceableLoader_Handler:Com.Google.Android.Exoplayer2.Source.ICompositeSequenceableLoaderFactoryInvoker, SolraLor.Exo.Core.Bindings")]
    global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader? CreateCompositeSequenceableLoader(params global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader?[]? p0);
}
