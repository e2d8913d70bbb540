/*
 * Binds a Java interface for transport-stream section readers: Init receives a timestamp adjuster,
 * an extractor output and a track id generator, and Consume receives a parsable byte buffer. Each
 * Register attribute pairs the Java name and JNI descriptor with the handler that routes Java
 * calls to a managed implementation.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS;

[Register("com/google/android/exoplayer2/extractor/ts/SectionPayloadReader", "", "Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReaderInvoker")]
public interface ISectionPayloadReader : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReaderInvoker, SolraLor.Exo.Core.Bindings")]
    void Consume(global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray? p0);

    /// <summary>
    /// The three parameters follow the order in the descriptor: TimestampAdjuster, then
    /// ExtractorOutput, then the nested TrackIdGenerator class.
    /// </summary>
    [Register("init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "GetInit_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReaderInvoker, SolraLor.Exo.Core.Bindings")]
    void Init(global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster? p0, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput? p1, global::Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader.TrackIdGenerator? p2);
}
