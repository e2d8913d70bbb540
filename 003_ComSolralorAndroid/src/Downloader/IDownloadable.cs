/*
 * Lets managed code call the Java Downloadable interface, whose single method maps a string, a
 * Java File and an Android Bundle to an array of DownloadableResource.
 */
using System;
using Android.OS;
using Java.IO;

namespace Com.Solralor.Android.Downloader
{
    [global::Android.Runtime.Register("com/solralor/android/downloader/Downloadable", "", "Com.Solralor.Android.Downloader.IDownloadableInvoker")]
    public interface IDownloadable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The descriptor's return type, [Lcom/solralor/android/downloader/DownloadableResource;,
        /// is a Java object array, which this binding exposes as a managed DownloadableResource[].
        /// </summary>
        [global::Android.Runtime.Register("getResources", "(Ljava/lang/String;Ljava/io/File;Landroid/os/Bundle;)[Lcom/solralor/android/downloader/DownloadableResource;", "GetGetResources_Ljava_lang_String_Ljava_io_File_Landroid_os_Bundle_Handler:Com.Solralor.Android.Downloader.IDownloadableInvoker, SolraLor.Bindings")]
        DownloadableResource[] GetResources(string p0, global::Java.IO.File p1, global::Android.OS.Bundle p2);
    }
}
