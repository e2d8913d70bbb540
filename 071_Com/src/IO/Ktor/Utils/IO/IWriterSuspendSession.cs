/*
 * Suspending extension of IWriterSession, marked Obsolete, that adds TryAwait.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;

namespace IO.Ktor.Utils.IO;

[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/WriterSuspendSession", "", "IO.Ktor.Utils.IO.IWriterSuspendSessionInvoker")]
public partial interface IWriterSuspendSession : global::IO.Ktor.Utils.IO.IWriterSession {
	/// <summary>
	/// Takes n and a Continuation, and its Java object result follows Kotlin's suspend convention.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("tryAwait", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetTryAwait_ILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.IWriterSuspendSessionInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? TryAwait (int n, global::Kotlin.Coroutines.IContinuation? p1);
}
