/*
 * Binds Ktor's Sender, which executes a prepared HttpRequestBuilder as a suspend call. The managed
 * side passes a Continuation and gets back a Java object.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Coroutines;
using IO.Ktor.Client.Request;

namespace IO.Ktor.Client.Plugins;

[global::Android.Runtime.RegisterAttribute ("io/ktor/client/plugins/Sender", "", "IO.Ktor.Client.Plugins.ISenderInvoker")]
public partial interface ISender : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// The name and JNI signature must match the Java method exactly, or the binding cannot resolve
	/// the method at runtime.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("execute", "(Lio/ktor/client/request/HttpRequestBuilder;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetExecute_Lio_ktor_client_request_HttpRequestBuilder_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Client.Plugins.ISenderInvoker, VelreVia.Shared.Bindings")]
	global::Java.Lang.Object? Execute (global::IO.Ktor.Client.Request.HttpRequestBuilder requestBuilder, global::Kotlin.Coroutines.IContinuation? p1);
}
