/*
 * Suspending extension of ILookAheadSession, also marked Obsolete, that adds a wait for enough
 * bytes.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;

namespace IO.Ktor.Utils.IO;

[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.RegisterAttribute ("io/ktor/utils/io/LookAheadSuspendSession", "", "IO.Ktor.Utils.IO.ILookAheadSuspendSessionInvoker")]
public partial interface ILookAheadSuspendSession : global::IO.Ktor.Utils.IO.ILookAheadSession {
	/// <summary>
	/// Waits for at least n bytes by Kotlin's continuation convention, returning either a Java
	/// object or a suspension marker.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("awaitAtLeast", "(ILkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetAwaitAtLeast_ILkotlin_coroutines_Continuation_Handler:IO.Ktor.Utils.IO.ILookAheadSuspendSessionInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? AwaitAtLeast (int n, global::Kotlin.Coroutines.IContinuation? p1);
}
