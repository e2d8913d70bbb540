/*
 * Binds Ktor's HttpMessageBuilder, the editable counterpart to IHttpMessage. Its Headers property
 * returns a HeadersBuilder rather than read-only headers, so callers can change them.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

[global::Android.Runtime.RegisterAttribute ("io/ktor/http/HttpMessageBuilder", "", "IO.Ktor.Http.IHttpMessageBuilderInvoker")]
public partial interface IHttpMessageBuilder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	HeadersBuilder Headers {
		[Register ("getHeaders", "()Lio/ktor/http/HeadersBuilder;", "GetGetHeadersHandler:IO.Ktor.Http.IHttpMessageBuilderInvoker, VelreVia.Shared.Bindings")] get;
	}
}
