/*
 * Binds Ktor's obsolete WriterSession. A writer asks for a buffer with Request, records how many
 * bytes it filled with Written, and pushes them on with Flush.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Utils.IO;

[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/WriterSession", "", "IO.Ktor.Utils.IO.IWriterSessionInvoker")]
public partial interface IWriterSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	[global::Android.Runtime.RegisterAttribute ("flush", "()V", "GetFlushHandler:IO.Ktor.Utils.IO.IWriterSessionInvoker, VelreVia.Shared.Bindings")]
	void Flush ();

	/// <summary>
	/// min is the smallest space wanted, and the returned ChunkBuffer is declared nullable.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("request", "(I)Lio/ktor/utils/io/core/internal/ChunkBuffer;", "GetRequest_IHandler:IO.Ktor.Utils.IO.IWriterSessionInvoker, VelreVia.Shared.Bindings")]
	global::IO.Ktor.Utils.IO.Core.Internal.ChunkBuffer? Request (int min);

	[global::Android.Runtime.RegisterAttribute ("written", "(I)V", "GetWritten_IHandler:IO.Ktor.Utils.IO.IWriterSessionInvoker, VelreVia.Shared.Bindings")]
	void Written (int n);
}
