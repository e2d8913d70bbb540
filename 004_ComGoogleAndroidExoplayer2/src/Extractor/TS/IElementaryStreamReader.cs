/*
 * Binds a Java reader interface for transport-stream elementary streams. CreateTracks receives an
 * extractor output and a track id generator, PacketStarted receives a long and a set of packet
 * flags, Consume receives a parsable byte buffer, and PacketFinished and Seek take no arguments.
 * The interface names an invoker type that wraps Java objects implementing it, and each method
 * names a static handler through which Java calls reach a managed implementation.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS;

[Register("com/google/android/exoplayer2/extractor/ts/ElementaryStreamReader", "", "Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker")]
public interface IElementaryStreamReader : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, SolraLor.Exo.Core.Bindings")]
    void Consume(global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray? p0);

    /// <summary>
    /// TsPayloadReader$TrackIdGenerator in the descriptor is a nested Java class, and the binding
    /// exposes it as ITsPayloadReader.TrackIdGenerator.
    /// </summary>
    [Register("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "GetCreateTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, SolraLor.Exo.Core.Bindings")]
    void CreateTracks(global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput? p0, global::Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader.TrackIdGenerator? p1);

    [Register("packetFinished", "()V", "GetPacketFinishedHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, SolraLor.Exo.Core.Bindings")]
    void PacketFinished();

    /// <summary>
    /// The descriptor (JI) is a Java long followed by an int; IntDef with Flag = true marks p1 as a
    /// bitwise combination of the five listed ITsPayloadReader constants rather than a single one
    /// of them.
    /// </summary>
    [Register("packetStarted", "(JI)V", "GetPacketStarted_JIHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, SolraLor.Exo.Core.Bindings")]
    void PacketStarted(long p0, [global::Android.Runtime.IntDefAttribute (Flag = true, Type = "Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader", Fields = new string [] { "FlagPayloadUnitStartIndicator", "FlagRandomAccessIndicator", "FlagDataAlignmentIndicator", "FlagDataScrambledEven", "FlagDataScrambledOdd" })] int p1);

    [Register("seek", "()V", "GetSeekHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, SolraLor.Exo.Core.Bindings")]
    void Seek();
}
