/*
 * Binds Ktor's content Version. A version writes its own headers into a HeadersBuilder and checks
 * incoming request headers, reporting a VersionCheckResult.
 */
using Android.Runtime;
using Java.Interop;
using IO.Ktor.Http;

namespace IO.Ktor.Http.Content;

[global::Android.Runtime.RegisterAttribute ("io/ktor/http/content/Version", "", "IO.Ktor.Http.Content.IVersionInvoker")]
public partial interface IVersion : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// Changes the given builder in place and returns nothing, matching the V return in its JNI
	/// signature.
	/// </summary>
	[Register ("appendHeadersTo", "(Lio/ktor/http/HeadersBuilder;)V", "GetAppendHeadersTo_Lio_ktor_http_HeadersBuilder_Handler:IO.Ktor.Http.Content.IVersionInvoker, VelreVia.Shared.Bindings")]
	void AppendHeadersTo (global::IO.Ktor.Http.HeadersBuilder builder);

	/// <summary>
	/// The result is declared nullable, so callers must handle null.
	/// </summary>
	[Register ("check", "(Lio/ktor/http/Headers;)Lio/ktor/http/content/VersionCheckResult;", "GetCheck_Lio_ktor_http_Headers_Handler:IO.Ktor.Http.Content.IVersionInvoker, VelreVia.Shared.Bindings")]
	global::IO.Ktor.Http.Content.VersionCheckResult? Check (global::IO.Ktor.Http.IHeaders requestHeaders);
}
