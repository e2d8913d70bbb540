/*
 * Lets .NET code implement a Java interface with a single method, PreparePlayback, which Java
 * invokes through the registered invoker type.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// Facilitates use of media sources with a <c> com.google.android.exoplayer2.ui.PlayerControlView </c> .
    /// </summary>
    [global::Android.Runtime.Register("com/google/android/exoplayer2/PlaybackPreparer", "", "Com.Google.Android.Exoplayer2.IPlaybackPreparerInvoker")]
    public interface IPlaybackPreparer : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The Java signature ()V means the method takes no arguments and returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("preparePlayback", "()V", "GetPreparePlaybackHandler:Com.Google.Android.Exoplayer2.IPlaybackPreparerInvoker, SolraLor.Exo.Core.Bindings")]
        void PreparePlayback();
    }
}
