/*
 * Binds a Java allocator interface. Allocate returns an Allocation, the two Release overloads take
 * either one Allocation or an array of them, and Trim takes nothing. Two int getters surface as
 * the properties IndividualAllocationLength and TotalBytesAllocated, with each Register attribute
 * on the get accessor.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream;

[Register("com/google/android/exoplayer2/upstream/Allocator", "", "Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker")]
public interface IAllocator : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    int IndividualAllocationLength
    {
        [Register("getIndividualAllocationLength", "()I", "GetGetIndividualAllocationLengthHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, SolraLor.Exo.Core.Bindings")]
        get;
    }

    int TotalBytesAllocated
    {
        [Register("getTotalBytesAllocated", "()I", "GetGetTotalBytesAllocatedHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, SolraLor.Exo.Core.Bindings")]
        get;
    }

    [Register("allocate", "()Lcom/google/android/exoplayer2/upstream/Allocation;", "GetAllocateHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, SolraLor.Exo.Core.Bindings")]
    global::Com.Google.Android.Exoplayer2.Upstream.Allocation? Allocate();

    /// <summary>
    /// Both overloads share the Java name release and differ only by descriptor, a single
    /// Allocation against [L…Allocation; for an array, so each has its own handler. The annotations
    /// allow the array and its elements to be null.
    /// </summary>
    [Register("release", "(Lcom/google/android/exoplayer2/upstream/Allocation;)V", "GetRelease_Lcom_google_android_exoplayer2_upstream_Allocation_Handler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, SolraLor.Exo.Core.Bindings")]
    void Release(global::Com.Google.Android.Exoplayer2.Upstream.Allocation? p0);

    [Register("release", "([Lcom/google/android/exoplayer2/upstream/Allocation;)V", "GetRelease_arrayLcom_google_android_exoplayer2_upstream_Allocation_Handler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, SolraLor.Exo.Core.Bindings")]
    void Release(global::Com.Google.Android.Exoplayer2.Upstream.Allocation?[]? p0);

    [Register("trim", "()V", "GetTrimHandler:Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker, SolraLor.Exo.Core.Bindings")]
    void Trim();
}
