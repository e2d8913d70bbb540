using System;

namespace Com.Solralor
{
    /// <summary>
    /// Binds the Java interface com/solralor/LicenseLoader; the third Register argument names the
    /// invoker type used to wrap Java implementations.
    /// </summary>
    [global::Android.Runtime.Register("com/solralor/LicenseLoader", "", "Com.Solralor.ILicenseLoaderInvoker")]
    public interface ILicenseLoader : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// JNI signature "()[B" means the Java method returns a byte array, marshalled to a managed
        /// byte[].
        /// </summary>
        [global::Android.Runtime.Register("getLicenseData", "()[B", "GetGetLicenseDataHandler:Com.Solralor.ILicenseLoaderInvoker, SolraLor.Bindings")]
        byte[] GetLicenseData();
    }
}
