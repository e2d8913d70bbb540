/*
 * Binds a Java decoder interface whose one method turns a metadata input buffer into a Metadata
 * object.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Metadata;

[Register("com/google/android/exoplayer2/metadata/MetadataDecoder", "", "Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderInvoker")]
public interface IMetadataDecoder : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Both the argument and the result are Java references, so the ? annotations allow either one
    /// to be null.
    /// </summary>
    [Register("decode", "(Lcom/google/android/exoplayer2/metadata/MetadataInputBuffer;)Lcom/google/android/exoplayer2/metadata/Metadata;", "GetDecode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_Handler:Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderInvoker, SolraLor.Exo.Core.Bindings")]
    Metadata? Decode(MetadataInputBuffer? p0);
}
