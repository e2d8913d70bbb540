/*
 * Exposes the Ktor Java type io/ktor/client/HttpClientEngineContainer to .NET as an interface with
 * a read-only engine factory property. Calls reach Java through the invoker type named in the
 * registration attribute.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Client;

[global::Android.Runtime.RegisterAttribute ("io/ktor/client/HttpClientEngineContainer", "", "IO.Ktor.Client.IHttpClientEngineContainerInvoker")]
public partial interface IHttpClientEngineContainer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	global::IO.Ktor.Client.Engine.IHttpClientEngineFactory? Factory {
		[Register ("getFactory", "()Lio/ktor/client/engine/HttpClientEngineFactory;", "GetGetFactoryHandler:IO.Ktor.Client.IHttpClientEngineContainerInvoker, VelreVia.Shared.Bindings")] get;
	}
}
