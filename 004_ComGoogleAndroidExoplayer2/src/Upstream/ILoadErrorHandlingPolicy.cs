/*
 * Binds a Java policy interface for load errors. Two methods take an int, a long, a Java
 * IOException and an int and return a long, and GetMinimumLoadableRetryCount maps an int to an
 * int.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream;

[Register("com/google/android/exoplayer2/upstream/LoadErrorHandlingPolicy", "", "Com.Google.Android.Exoplayer2.Upstream.ILoadErrorHandlingPolicyInvoker")]
public interface ILoadErrorHandlingPolicy : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    /// <summary>
    /// Both long-returning methods share the descriptor (IJLjava/io/IOException;I)J, so their
    /// arguments line up the same way: int, long, IOException, int.
    /// </summary>
    [Register("getBlacklistDurationMsFor", "(IJLjava/io/IOException;I)J", "GetGetBlacklistDurationMsFor_IJLjava_io_IOException_IHandler:Com.Google.Android.Exoplayer2.Upstream.ILoadErrorHandlingPolicyInvoker, SolraLor.Exo.Core.Bindings")]
    long GetBlacklistDurationMsFor(int p0, long p1, global::Java.IO.IOException? p2, int p3);

    [Register("getMinimumLoadableRetryCount", "(I)I", "GetGetMinimumLoadableRetryCount_IHandler:Com.Google.Android.Exoplayer2.Upstream.ILoadErrorHandlingPolicyInvoker, SolraLor.Exo.Core.Bindings")]
    int GetMinimumLoadableRetryCount(int p0);

    [Register("getRetryDelayMsFor", "(IJLjava/io/IOException;I)J", "GetGetRetryDelayMsFor_IJLjava_io_IOException_IHandler:Com.Google.Android.Exoplayer2.Upstream.ILoadErrorHandlingPolicyInvoker, SolraLor.Exo.Core.Bindings")]
    long GetRetryDelayMsFor(int p0, long p1, global::Java.IO.IOException? p2, int p3);
}
