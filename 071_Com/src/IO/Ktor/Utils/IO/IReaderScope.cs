/*
 * Binds Ktor's ReaderScope, a coroutine scope whose Channel property exposes the ByteReadChannel
 * that its code reads from.
 */
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines;

namespace IO.Ktor.Utils.IO;

[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/ReaderScope", "", "IO.Ktor.Utils.IO.IReaderScopeInvoker")]
public partial interface IReaderScope : global::Xamarin.KotlinX.Coroutines.ICoroutineScope {
	IByteReadChannel Channel {
		[global::Android.Runtime.RegisterAttribute ("getChannel", "()Lio/ktor/utils/io/ByteReadChannel;", "GetGetChannelHandler:IO.Ktor.Utils.IO.IReaderScopeInvoker, VelreVia.Shared.Bindings")] get;
	}
}
