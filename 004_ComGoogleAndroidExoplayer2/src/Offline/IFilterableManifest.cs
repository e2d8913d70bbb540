/*
 * Binds a generic Java interface whose copy method takes a list of stream keys and returns an
 * object of the type parameter T.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Offline;

[Register("com/google/android/exoplayer2/offline/FilterableManifest", "", "Com.Google.Android.Exoplayer2.Offline.IFilterableManifestInvoker")]
[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
public interface IFilterableManifest : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    // Java erases T, so the descriptor returns java/lang/Object and callers must cast the
    // Java.Lang.Object result; the Java List argument maps to IList<StreamKey>.
    [Register("copy", "(Ljava/util/List;)Ljava/lang/Object;", "GetCopy_Ljava_util_List_Handler:Com.Google.Android.Exoplayer2.Offline.IFilterableManifestInvoker, SolraLor.Exo.Core.Bindings")]
    global::Java.Lang.Object? Copy(global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Offline.StreamKey>? p0);
}
