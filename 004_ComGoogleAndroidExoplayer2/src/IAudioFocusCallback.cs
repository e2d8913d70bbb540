/*
 * Lets .NET code implement a Java callback with one method, OnAudioFocusLost, which Java calls
 * through the registered invoker type.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// A callback to be notified of audio focus changes.
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/exoplayer2/AudioFocusCallback", "", "Com.Google.Android.Exoplayer2.IAudioFocusCallbackInvoker")]
    public interface IAudioFocusCallback : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The Java signature ()V means the method takes no arguments and returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("onAudioFocusLost", "()V", "GetOnAudioFocusLostHandler:Com.Google.Android.Exoplayer2.IAudioFocusCallbackInvoker, SolraLor.Exo.Core.Bindings")]
        void OnAudioFocusLost();
    }
}
