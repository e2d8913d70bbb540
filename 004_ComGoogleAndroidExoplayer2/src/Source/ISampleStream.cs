/*
 * Binds a Java sample stream interface. Four Java getters surface as read-only C# properties, with
 * each Register attribute placed on the get accessor so the Java name maps there. ReadData fills a
 * FormatHolder and a DecoderInputBuffer and returns an int, SkipData takes a long and returns an
 * int, and CancelLoading and MaybeThrowError take nothing.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source;

[Register("com/google/android/exoplayer2/source/SampleStream", "", "Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker")]
public interface ISampleStream : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    bool IsReady
    {
        // isReady is a Java boolean getter with descriptor ()Z, and the binding exposes it as the
        // IsReady property rather than as a method.
        [Register("isReady", "()Z", "GetIsReadyHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
        get;
    }

    long LargestDiscardedTimeUs
    {
        [Register("getLargestDiscardedTimeUs", "()J", "GetGetLargestDiscardedTimeUsHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
        get;
    }

    long LargestQueuedTimeUs
    {
        [Register("getLargestQueuedTimeUs", "()J", "GetGetLargestQueuedTimeUsHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
        get;
    }

    long NextSampleTimeUs
    {
        [Register("getNextSampleTimeUs", "()J", "GetGetNextSampleTimeUsHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
        get;
    }

    [Register("cancelLoading", "()V", "GetCancelLoadingHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
    void CancelLoading();

    [Register("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
    void MaybeThrowError();

    [Register("readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;Z)I", "GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ZHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
    int ReadData(global::Com.Google.Android.Exoplayer2.FormatHolder? p0, global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer? p1, bool p2);

    [Register("skipData", "(J)I", "GetSkipData_JHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, SolraLor.Exo.Core.Bindings")]
    int SkipData(long p0);
}
