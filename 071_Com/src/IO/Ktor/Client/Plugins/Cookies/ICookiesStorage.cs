/*
 * Binds Ktor's cookie storage so managed code can add and look up cookies for a request URL. Both
 * calls follow Kotlin's suspend convention: each takes a Continuation and returns a Java object
 * instead of a typed result. The interface also inherits Java's Closeable.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Ktor.Client.Plugins.Cookies;

[global::Android.Runtime.RegisterAttribute ("io/ktor/client/plugins/cookies/CookiesStorage", "", "IO.Ktor.Client.Plugins.Cookies.ICookiesStorageInvoker")]
public partial interface ICookiesStorage : global::Android.Runtime.IJavaObject, global::Java.IO.ICloseable, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	/// <summary>
	/// The trailing Continuation p2 carries the caller's coroutine. The returned object is either
	/// the result or Kotlin's suspension marker.
	/// </summary>
	[Register ("addCookie", "(Lio/ktor/http/Url;Lio/ktor/http/Cookie;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetAddCookie_Lio_ktor_http_Url_Lio_ktor_http_Cookie_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Client.Plugins.Cookies.ICookiesStorageInvoker, VelreVia.Shared.Bindings")]
	Java.Lang.Object? AddCookie (global::IO.Ktor.Http.Url requestUrl, global::IO.Ktor.Http.Cookie cookie, global::Kotlin.Coroutines.IContinuation? p2);

	/// <summary>
	/// Uses the same continuation convention, and the URL selects which stored cookies are
	/// returned.
	/// </summary>
	[Register ("get", "(Lio/ktor/http/Url;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGet_Lio_ktor_http_Url_Lkotlin_coroutines_Continuation_Handler:IO.Ktor.Client.Plugins.Cookies.ICookiesStorageInvoker, VelreVia.Shared.Bindings")]
	Java.Lang.Object? Get (global::IO.Ktor.Http.Url requestUrl, global::Kotlin.Coroutines.IContinuation? p1);
}
