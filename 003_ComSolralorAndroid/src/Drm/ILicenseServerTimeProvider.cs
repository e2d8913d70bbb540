/*
 * Binds a Java interface with one read-only long value, ServerDateForLastRequest.
 */
using System;

namespace Com.Solralor.Android.Drm
{
    [global::Android.Runtime.Register("com/solralor/android/drm/LicenseServerTimeProvider", "", "Com.Solralor.Android.Drm.ILicenseServerTimeProviderInvoker")]
    public interface ILicenseServerTimeProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        long ServerDateForLastRequest
        {
            // The J in the descriptor is a Java long mapped to a C# long, and the signature does
            // not state its unit.
            [global::Android.Runtime.Register("getServerDateForLastRequest", "()J", "GetGetServerDateForLastRequestHandler:Com.Solralor.Android.Drm.ILicenseServerTimeProviderInvoker, SolraLor.Bindings")]
            get;
        }
    }
}
