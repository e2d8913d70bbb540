/*
 * Binds Ktor's Digest. Bytes are fed in with PlusAssign, Build produces the result as a suspend
 * call, and Reset returns the object to its starting state for reuse.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;

namespace IO.Ktor.Util;

[global::Android.Runtime.RegisterAttribute ("io/ktor/util/Digest", "", "IO.Ktor.Util.IDigestInvoker")]
public partial interface IDigest : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Takes a Continuation and returns a Java object by Kotlin's suspend convention. The digest
	/// arrives through that result.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("build", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetBuild_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Util.IDigestInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? Build (global::Kotlin.Coroutines.IContinuation? p0);

	/// <summary>
	/// The name maps to Kotlin's += operator, and the byte array crosses JNI as [B.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("plusAssign", "([B)V", "GetPlusAssign_arrayBHandler:IO.Ktor.Util.IDigestInvoker, VelreVia.Shared.Bindings")]
	void PlusAssign (byte[]? bytes);

	[global::Android.Runtime.RegisterAttribute ("reset", "()V", "GetResetHandler:IO.Ktor.Util.IDigestInvoker, VelreVia.Shared.Bindings")]
	void Reset ();
}
