/*
 * Binds Ktor's RequestConnectionPoint, a read-only view of a request's scheme, version, host,
 * port, URI, method and remote host. Each property is a getter mapped to a Java getX method
 * through the invoker type named in its registration.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

[global::Android.Runtime.RegisterAttribute ("io/ktor/http/RequestConnectionPoint", "", "IO.Ktor.Http.IRequestConnectionPointInvoker")]
public partial interface IRequestConnectionPoint : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Host and RemoteHost read two separate Java getters, getHost and getRemoteHost.
	/// </summary>
	string Host {
		[Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler:IO.Ktor.Http.IRequestConnectionPointInvoker, VelreVia.Shared.Bindings")] get;
	}

	HttpMethod Method {
		[Register ("getMethod", "()Lio/ktor/http/HttpMethod;", "GetGetMethodHandler:IO.Ktor.Http.IRequestConnectionPointInvoker, VelreVia.Shared.Bindings")] get;
	}

	/// <summary>
	/// Port comes from a Java int (I), so it is a plain 32-bit value and can never be null.
	/// </summary>
	int Port {
		[Register ("getPort", "()I", "GetGetPortHandler:IO.Ktor.Http.IRequestConnectionPointInvoker, VelreVia.Shared.Bindings")] get;
	}

	string RemoteHost {
		[Register ("getRemoteHost", "()Ljava/lang/String;", "GetGetRemoteHostHandler:IO.Ktor.Http.IRequestConnectionPointInvoker, VelreVia.Shared.Bindings")] get;
	}

	string Scheme {
		[Register ("getScheme", "()Ljava/lang/String;", "GetGetSchemeHandler:IO.Ktor.Http.IRequestConnectionPointInvoker, VelreVia.Shared.Bindings")] get;
	}

	/// <summary>
	/// Like the other string properties, Uri is declared non-nullable on the managed side.
	/// </summary>
	string Uri {
		[Register ("getUri", "()Ljava/lang/String;", "GetGetUriHandler:IO.Ktor.Http.IRequestConnectionPointInvoker, VelreVia.Shared.Bindings")] get;
	}

	string Version {
		[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:IO.Ktor.Http.IRequestConnectionPointInvoker, VelreVia.Shared.Bindings")] get;
	}
}
