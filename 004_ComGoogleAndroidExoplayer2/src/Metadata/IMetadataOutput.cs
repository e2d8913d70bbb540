/*
 * Binds a Java callback interface with a single method that receives a Metadata object; a managed
 * class implementing it is reached from Java through the handler named in the Register attribute.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Metadata;

[Register("com/google/android/exoplayer2/metadata/MetadataOutput", "", "Com.Google.Android.Exoplayer2.Metadata.IMetadataOutputInvoker")]
public interface IMetadataOutput : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("onMetadata", "(Lcom/google/android/exoplayer2/metadata/Metadata;)V", "GetOnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_Handler:Com.Google.Android.Exoplayer2.Metadata.IMetadataOutputInvoker, SolraLor.Exo.Core.Bindings")]
    void OnMetadata(global::Com.Google.Android.Exoplayer2.Metadata.Metadata? p0);
}
