/*
 * Binds a Java chunk source interface used in chunked loading. GetNextChunk takes two longs, a
 * list of media chunks and a ChunkHolder; GetPreferredQueueSize takes a long and a chunk list;
 * OnChunkLoadCompleted and OnChunkLoadError receive a chunk, and the latter returns a boolean.
 * GetAdjustedSeekPositionUs maps a long under given seek parameters, and MaybeThrowError takes
 * nothing.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk;

[Register("com/google/android/exoplayer2/source/chunk/ChunkSource", "", "Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker")]
public interface IChunkSource : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// The descriptor (JL…SeekParameters;)J takes a Java long and a SeekParameters reference and
    /// returns a long.
    /// </summary>
    [Register("getAdjustedSeekPositionUs", "(JLcom/google/android/exoplayer2/SeekParameters;)J", "GetGetAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, SolraLor.Exo.Core.Bindings")]
    long GetAdjustedSeekPositionUs(long p0, global::Com.Google.Android.Exoplayer2.SeekParameters? p1);

    /// <summary>
    /// JJ marks two Java longs, and the Java List of MediaChunk is marshaled as IList. The method
    /// returns void, so any result has to travel through the ChunkHolder argument.
    /// </summary>
    [Register("getNextChunk", "(JJLjava/util/List;Lcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V", "GetGetNextChunk_JJLjava_util_List_Lcom_google_android_exoplayer2_source_chunk_ChunkHolder_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, SolraLor.Exo.Core.Bindings")]
    void GetNextChunk(long p0, long p1, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>? p2, global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder? p3);

    [Register("getPreferredQueueSize", "(JLjava/util/List;)I", "GetGetPreferredQueueSize_JLjava_util_List_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, SolraLor.Exo.Core.Bindings")]
    int GetPreferredQueueSize(long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>? p1);

    [Register("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, SolraLor.Exo.Core.Bindings")]
    void MaybeThrowError();

    [Register("onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V", "GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, SolraLor.Exo.Core.Bindings")]
    void OnChunkLoadCompleted(global::Com.Google.Android.Exoplayer2.Source.Chunk.Chunk? p0);

    /// <summary>
    /// The descriptor gives a chunk, a Java boolean, a Java exception and a retry counter in that
    /// order, and the trailing Z returns a Java boolean as bool.
    /// </summary>
    [Register("onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;Lcom/google/android/exoplayer2/upstream/RetryCounter;)Z", "GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Lcom_google_android_exoplayer2_upstream_RetryCounter_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, SolraLor.Exo.Core.Bindings")]
    bool OnChunkLoadError(global::Com.Google.Android.Exoplayer2.Source.Chunk.Chunk? p0, bool p1, global::Java.Lang.Exception? p2, global::Com.Google.Android.Exoplayer2.Upstream.RetryCounter? p3);
}
