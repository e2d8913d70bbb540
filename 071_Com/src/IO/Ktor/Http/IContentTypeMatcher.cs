/*
 * Binds Ktor's ContentTypeMatcher, a yes-or-no test over ContentType values.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Http;

[global::Android.Runtime.RegisterAttribute ("io/ktor/http/ContentTypeMatcher", "", "IO.Ktor.Http.IContentTypeMatcherInvoker")]
public partial interface IContentTypeMatcher : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// The Java boolean return (Z) maps directly to a C# bool.
	/// </summary>
	[Register ("contains", "(Lio/ktor/http/ContentType;)Z", "GetContains_Lio_ktor_http_ContentType_Handler:IO.Ktor.Http.IContentTypeMatcherInvoker, VelreVia.Shared.Bindings")]
	bool Contains (ContentType contentType);
}
