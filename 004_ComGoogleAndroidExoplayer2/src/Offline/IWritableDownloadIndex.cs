/*
 * Binds a Java download index that adds write methods to IDownloadIndex, which it extends, so
 * every implementation must also provide GetDownload and GetDownloads. The writes put or remove a
 * single download, change states in bulk with no arguments, and set a stop reason with or without
 * a leading string.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Offline;

[Register("com/google/android/exoplayer2/offline/WritableDownloadIndex", "", "Com.Google.Android.Exoplayer2.Offline.IWritableDownloadIndexInvoker")]
public interface IWritableDownloadIndex : global::Com.Google.Android.Exoplayer2.Offline.IDownloadIndex, IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("putDownload", "(Lcom/google/android/exoplayer2/offline/Download;)V", "GetPutDownload_Lcom_google_android_exoplayer2_offline_Download_Handler:Com.Google.Android.Exoplayer2.Offline.IWritableDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    void PutDownload(global::Com.Google.Android.Exoplayer2.Offline.Download? p0);

    [Register("removeDownload", "(Ljava/lang/String;)V", "GetRemoveDownload_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Offline.IWritableDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    void RemoveDownload(string? p0);

    [Register("setDownloadingStatesToQueued", "()V", "GetSetDownloadingStatesToQueuedHandler:Com.Google.Android.Exoplayer2.Offline.IWritableDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    void SetDownloadingStatesToQueued();

    [Register("setStatesToRemoving", "()V", "GetSetStatesToRemovingHandler:Com.Google.Android.Exoplayer2.Offline.IWritableDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    void SetStatesToRemoving();

    /// <summary>
    /// The two SetStopReason overloads are told apart on the Java side by their descriptors, (I)V
    /// against (Ljava/lang/String;I)V, and each has its own handler name.
    /// </summary>
    [Register("setStopReason", "(I)V", "GetSetStopReason_IHandler:Com.Google.Android.Exoplayer2.Offline.IWritableDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    void SetStopReason(int p0);

    [Register("setStopReason", "(Ljava/lang/String;I)V", "GetSetStopReason_Ljava_lang_String_IHandler:Com.Google.Android.Exoplayer2.Offline.IWritableDownloadIndexInvoker, SolraLor.Exo.Core.Bindings")]
    void SetStopReason(string? p0, int p1);
}
