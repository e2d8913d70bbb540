/*
 * Binds Ktor's HttpMessage, exposing the message's headers as a read-only IHeaders property backed
 * by the Java getHeaders getter.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

[global::Android.Runtime.RegisterAttribute ("io/ktor/http/HttpMessage", "", "IO.Ktor.Http.IHttpMessageInvoker")]
public partial interface IHttpMessage : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	IHeaders Headers {
		[Register ("getHeaders", "()Lio/ktor/http/Headers;", "GetGetHeadersHandler:IO.Ktor.Http.IHttpMessageInvoker, VelreVia.Shared.Bindings")] get;
	}
}
