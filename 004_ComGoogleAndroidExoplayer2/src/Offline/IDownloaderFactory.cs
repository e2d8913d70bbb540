/*
 * Binds a Java factory interface that builds a downloader from a download request. The annotations
 * allow both the request and the returned IDownloader to be null, and Java calls reach a managed
 * implementation through the handler named in the Register attribute.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Offline;

[Register("com/google/android/exoplayer2/offline/DownloaderFactory", "", "Com.Google.Android.Exoplayer2.Offline.IDownloaderFactoryInvoker")]
public interface IDownloaderFactory : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("createDownloader", "(Lcom/google/android/exoplayer2/offline/DownloadRequest;)Lcom/google/android/exoplayer2/offline/Downloader;", "GetCreateDownloader_Lcom_google_android_exoplayer2_offline_DownloadRequest_Handler:Com.Google.Android.Exoplayer2.Offline.IDownloaderFactoryInvoker, SolraLor.Exo.Core.Bindings")]
    IDownloader? CreateDownloader(DownloadRequest? p0);
}
