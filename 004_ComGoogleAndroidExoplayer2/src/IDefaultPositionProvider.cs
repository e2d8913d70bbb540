/*
 * Binds a Java interface that gives a default position for a Timeline and exposes the Java
 * DEFAULT_POSITION constant, so .NET code can implement the interface or call it.
 */
using System;
using Com.Google.Android.Exoplayer2;

namespace Com.Google.Android.Exoplayer2
{
    [global::Android.Runtime.Register("com/google/android/exoplayer2/DefaultPositionProvider", "", "Com.Google.Android.Exoplayer2.IDefaultPositionProviderInvoker")]
    public interface IDefaultPositionProvider : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("DEFAULT_POSITION")]
        public const long DefaultPosition = -9223372036854775807L;

        /// <summary>
        /// The Java signature (Lcom/google/android/exoplayer2/Timeline;)J means the method takes
        /// one Timeline and returns a long.
        /// </summary>
        [global::Android.Runtime.Register("getDefaultPosition", "(Lcom/google/android/exoplayer2/Timeline;)J", "GetGetDefaultPosition_Lcom_google_android_exoplayer2_Timeline_Handler:Com.Google.Android.Exoplayer2.IDefaultPositionProviderInvoker, SolraLor.Exo.Core.Bindings")]
        long GetDefaultPosition(global::Com.Google.Android.Exoplayer2.Timeline p0);
    }
}
