/*
 * Binds a Java listener interface with one callback, OnRedirect, whose descriptor
 * (ILjava/net/URL;Ljava/net/URL;)V gives an int and two java.net.URL references, either of which
 * may be null.
 */
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream;

[Register("com/google/android/exoplayer2/upstream/HttpRedirectListener", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpRedirectListenerInvoker")]
public interface IHttpRedirectListener : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
    [Register("onRedirect", "(ILjava/net/URL;Ljava/net/URL;)V", "GetOnRedirect_ILjava_net_URL_Ljava_net_URL_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpRedirectListenerInvoker, SolraLor.Exo.Core.Bindings")]
    void OnRedirect(int p0, global::Java.Net.URL? p1, global::Java.Net.URL? p2);
}
