/*
 * Binds a Java interface that controls loading and playback start through life-cycle notifications
 * and yes-or-no decision methods. Each member is mapped by its Register attribute to a Java method
 * name and JNI signature. The handler in each attribute names ILoadControlInvoker in the
 * SolraLor.Exo.Core.Bindings assembly, which routes the calls between Java and .NET.
 */
using System;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2
{
    [global::Android.Runtime.Register("com/google/android/exoplayer2/LoadControl", "", "Com.Google.Android.Exoplayer2.ILoadControlInvoker")]
    public interface ILoadControl : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The getter maps to Java getAllocator and returns the interface's IAllocator binding.
        /// </summary>
        global::Com.Google.Android.Exoplayer2.Upstream.IAllocator Allocator {
            [global::Android.Runtime.Register("getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;", "GetGetAllocatorHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        /// <summary>
        /// Only a getter is bound, mapped to Java getBackBufferDurationUs, whose signature ()J
        /// gives a long.
        /// </summary>
        long BackBufferDurationUs {
            [global::Android.Runtime.Register("getBackBufferDurationUs", "()J", "GetGetBackBufferDurationUsHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
            get;
        }

        /// <summary>
        /// The three notifications onPrepared, onReleased and onStopped all have signature ()V, so
        /// they take nothing and return nothing.
        /// </summary>
        [global::Android.Runtime.Register("onPrepared", "()V", "GetOnPreparedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
        void OnPrepared();

        [global::Android.Runtime.Register("onReleased", "()V", "GetOnReleasedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
        void OnReleased();

        [global::Android.Runtime.Register("onStopped", "()V", "GetOnStoppedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
        void OnStopped();

        /// <summary>
        /// The signature takes an array of Renderer objects, a TrackGroupArray and a
        /// TrackSelectionArray, in that order, and returns nothing.
        /// </summary>
        [global::Android.Runtime.Register("onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V", "GetOnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Handler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
        void OnTracksSelected(global::Com.Google.Android.Exoplayer2.IRenderer[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray p2);

        /// <summary>
        /// The signature ()Z means the method takes nothing and returns a bool.
        /// </summary>
        [global::Android.Runtime.Register("retainBackBufferFromKeyframe", "()Z", "GetRetainBackBufferFromKeyframeHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
        bool RetainBackBufferFromKeyframe();

        /// <summary>
        /// The signature (JJJIF)Z means three longs, an int and a float in, and a bool out. The int
        /// parameter carries an IntDef attribute.
        /// </summary>
        [global::Android.Runtime.Register("shouldContinueLoading", "(JJJIF)Z", "GetShouldContinueLoading_JJJIFHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
        bool ShouldContinueLoading(long p0, long p1, long p2, [global::Android.Runtime.IntDefAttribute(Type = "", Fields = new string[] { "", "", "", "" })] int p3, float p4);

        /// <summary>
        /// The signature (JFZ)Z means a long, a float and a bool in, and a bool out.
        /// </summary>
        [global::Android.Runtime.Register("shouldStartPlayback", "(JFZ)Z", "GetShouldStartPlayback_JFZHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, SolraLor.Exo.Core.Bindings")]
        bool ShouldStartPlayback(long p0, float p1, bool p2);
    }
}
