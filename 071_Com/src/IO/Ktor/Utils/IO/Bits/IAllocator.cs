/*
 * Binds Ktor's Allocator for ByteBuffer memory. Alloc hands out a buffer of the requested size,
 * with int and long overloads, and Free gives a buffer back.
 */
using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace IO.Ktor.Utils.IO.Bits;

[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/bits/Allocator", "", "IO.Ktor.Utils.IO.Bits.IAllocatorInvoker")]
public partial interface IAllocator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	[global::Android.Runtime.RegisterAttribute ("alloc-gFv-Zug", "(I)Ljava/nio/ByteBuffer;", "GetAlloc_IHandler:IO.Ktor.Utils.IO.Bits.IAllocatorInvoker, VelreVia.Shared.Bindings")]
	global::Java.Nio.ByteBuffer? Alloc (int size);

	[global::Android.Runtime.RegisterAttribute ("alloc-gFv-Zug", "(J)Ljava/nio/ByteBuffer;", "GetAlloc_JHandler:IO.Ktor.Utils.IO.Bits.IAllocatorInvoker, VelreVia.Shared.Bindings")]
	global::Java.Nio.ByteBuffer? Alloc (long size);

	/// <summary>
	/// Free's Java name also carries a suffix, which must match exactly for the binding to resolve.
	/// Its buffer parameter is declared non-nullable.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("free-3GNKZMM", "(Ljava/nio/ByteBuffer;)V", "GetFree_Ljava_nio_ByteBuffer_Handler:IO.Ktor.Utils.IO.Bits.IAllocatorInvoker, VelreVia.Shared.Bindings")]
	void Free (global::Java.Nio.ByteBuffer p0);
}
