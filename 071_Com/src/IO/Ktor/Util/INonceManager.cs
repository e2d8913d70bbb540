/*
 * Binds Ktor's NonceManager. NewNonce issues a nonce and VerifyNonce checks one; both are suspend
 * calls that take a Continuation and return a Java object.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;

namespace IO.Ktor.Util;

[global::Android.Runtime.RegisterAttribute ("io/ktor/util/NonceManager", "", "IO.Ktor.Util.INonceManagerInvoker")]
public partial interface INonceManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// The nonce arrives as the untyped result or as a suspension marker, so callers must cast it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("newNonce", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetNewNonce_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Util.INonceManagerInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? NewNonce (global::Kotlin.Coroutines.IContinuation? p0);

	/// <summary>
	/// The check outcome is boxed in the returned Java object rather than returned as a C# bool.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("verifyNonce", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetVerifyNonce_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Util.INonceManagerInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? VerifyNonce (string? nonce, global::Kotlin.Coroutines.IContinuation? p1);
}
