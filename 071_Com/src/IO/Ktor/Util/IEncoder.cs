/*
 * Binds Ktor's Encoder, which turns one ByteReadChannel into another in each direction. Both calls
 * take a CoroutineScope for the transformation to run in and return a channel for the caller to
 * read.
 */
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines;
using IO.Ktor.Utils.IO;

namespace IO.Ktor.Util;

[global::Android.Runtime.RegisterAttribute ("io/ktor/util/Encoder", "", "IO.Ktor.Util.IEncoderInvoker")]
public partial interface IEncoder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// p0 is the coroutine scope and source is the input channel. The decoded data is read from the
	/// returned channel.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("decode", "(Lkotlinx/coroutines/CoroutineScope;Lio/ktor/utils/io/ByteReadChannel;)Lio/ktor/utils/io/ByteReadChannel;", "GetDecode_Lkotlinx_coroutines_CoroutineScope_Lio_ktor_utils_io_ByteReadChannel_Handler:IO.Ktor.Util.IEncoderInvoker, VelreVia.Shared.Bindings")]
	global::IO.Ktor.Utils.IO.IByteReadChannel? Decode (global::Xamarin.KotlinX.Coroutines.ICoroutineScope? p0, global::IO.Ktor.Utils.IO.IByteReadChannel? source);

	/// <summary>
	/// Mirrors Decode with the same parameter order and types; only the Java method name differs.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("encode", "(Lkotlinx/coroutines/CoroutineScope;Lio/ktor/utils/io/ByteReadChannel;)Lio/ktor/utils/io/ByteReadChannel;", "GetEncode_Lkotlinx_coroutines_CoroutineScope_Lio_ktor_utils_io_ByteReadChannel_Handler:IO.Ktor.Util.IEncoderInvoker, VelreVia.Shared.Bindings")]
	global::IO.Ktor.Utils.IO.IByteReadChannel? Encode (global::Xamarin.KotlinX.Coroutines.ICoroutineScope? p0, global::IO.Ktor.Utils.IO.IByteReadChannel? source);
}
