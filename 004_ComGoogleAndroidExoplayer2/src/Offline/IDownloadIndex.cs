/*
 * Binds a read-only Java download index: GetDownload looks up an entry by a Java string, and
 * GetDownloads returns a cursor for an int array.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Offline;

[Register("com/google/android/exoplayer2/offline/DownloadIndex", "", "Com.Google.Android.Exoplayer2.Offline.IDownloadIndexInvoker")]
public interface IDownloadIndex : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("getDownload", "(Ljava/lang/String;)Lcom/google/android/exoplayer2/offline/Download;", "GetGetDownload_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Offline.IDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    Download? GetDownload(string? p0);
    
    /// <summary>
    /// The descriptor ([I) is a Java int array; params lets C# callers pass the ints directly, and
    /// a call with none passes an empty array.
    /// </summary>
    [Register("getDownloads", "([I)Lcom/google/android/exoplayer2/offline/DownloadCursor;", "GetGetDownloads_arrayIHandler:Com.Google.Android.Exoplayer2.Offline.IDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    IDownloadCursor? GetDownloads(params int[]? p0);
}
