/*
 * Binds Ktor's ByteChannel, which is both readable and writable because it inherits both channel
 * interfaces. It adds AttachJob to link a coroutine Job to the channel.
 */
using Android.Runtime;
using Java.Interop;
using Xamarin.KotlinX.Coroutines;

namespace IO.Ktor.Utils.IO;

[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/ByteChannel", "", "IO.Ktor.Utils.IO.IByteChannelInvoker")]
public partial interface IByteChannel : global::IO.Ktor.Utils.IO.IByteReadChannel, global::IO.Ktor.Utils.IO.IByteWriteChannel {
	[Register ("attachJob", "(Lkotlinx/coroutines/Job;)V", "GetAttachJob_Lkotlinx_coroutines_Job_Handler:IO.Ktor.Utils.IO.IByteChannelInvoker, VelreVia.Shared.Bindings")]
	void AttachJob (global::Xamarin.KotlinX.Coroutines.IJob? job);
}
