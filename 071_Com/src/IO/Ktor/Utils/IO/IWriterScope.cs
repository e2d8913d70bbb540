/*
 * Writer-side twin of IReaderScope: a coroutine scope exposing a ByteWriteChannel through Channel.
 * Channel maps to a Java getter with the same name, getChannel.
 */
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines;
using IO.Ktor.Utils.IO;

namespace IO.Ktor.Utils.IO;

[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/WriterScope", "", "IO.Ktor.Utils.IO.IWriterScopeInvoker")]
public partial interface IWriterScope : global::Xamarin.KotlinX.Coroutines.ICoroutineScope {
	IByteWriteChannel Channel {
		[global::Android.Runtime.RegisterAttribute ("getChannel", "()Lio/ktor/utils/io/ByteWriteChannel;", "GetGetChannelHandler:IO.Ktor.Utils.IO.IWriterScopeInvoker, VelreVia.Shared.Bindings")] get;
	}
}
