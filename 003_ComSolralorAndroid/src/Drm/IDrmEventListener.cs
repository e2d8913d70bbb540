/*
 * Binds a Java listener for DRM license events. It has two callbacks without arguments, for keys
 * loaded and keys changed, and an error callback carrying two ints and a DownloadException. Java
 * callers reach a managed implementation through the handler named in each connector string.
 */
using System;
using Com.Solralor.Android.Player.Exceptions;

namespace Com.Solralor.Android.Drm
{
    [global::Android.Runtime.Register("com/solralor/android/drm/DrmEventListener", "", "Com.Solralor.Android.Drm.IDrmEventListenerInvoker")]
    public interface IDrmEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The ()V descriptor means OnLicenseKeysChanged carries no data about which keys changed.
        /// </summary>
        [global::Android.Runtime.Register("onLicenseKeysChanged", "()V", "GetOnLicenseKeysChangedHandler:Com.Solralor.Android.Drm.IDrmEventListenerInvoker, SolraLor.Bindings")]
        void OnLicenseKeysChanged();

        [global::Android.Runtime.Register("onLicenseKeysLoaded", "()V", "GetOnLicenseKeysLoadedHandler:Com.Solralor.Android.Drm.IDrmEventListenerInvoker, SolraLor.Bindings")]
        void OnLicenseKeysLoaded();

        /// <summary>
        /// The descriptor takes two Java ints and then a DownloadException. The ints are positional
        /// only, as p0 and p1, so their order must match the Java caller.
        /// </summary>
        [global::Android.Runtime.Register("onLicenseLoadError", "(IILcom/solralor/android/player/exceptions/DownloadException;)V", "GetOnLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_Handler:Com.Solralor.Android.Drm.IDrmEventListenerInvoker, SolraLor.Bindings")]
        void OnLicenseLoadError(int p0, int p1, global::Com.Solralor.Android.Player.Exceptions.DownloadException p2);
    }
}
