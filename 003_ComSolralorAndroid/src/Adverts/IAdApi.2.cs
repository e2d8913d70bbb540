/*
 * Lets managed code drive the Java interface com/solralor/android/adverts/AdApi through two calls
 * that take no arguments, Clickthrough and SkipAd.
 */
using System;

namespace Com.Solralor.Android.Adverts
{
    [global::Android.Runtime.Register("com/solralor/android/adverts/AdApi", "", "Com.Solralor.Android.Adverts.IAdApiInvoker")]
    public interface IAdApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The descriptor ()V means the Java method takes no arguments and returns void.
        /// </summary>
        [global::Android.Runtime.Register("clickthrough", "()V", "GetClickthroughHandler:Com.Solralor.Android.Adverts.IAdApiInvoker, SolraLor.Bindings")]
        void Clickthrough();

        /// <summary>
        /// SkipAd has the same ()V shape as Clickthrough and differs only in the Java method name
        /// it binds to.
        /// </summary>
        [global::Android.Runtime.Register("skipAd", "()V", "GetSkipAdHandler:Com.Solralor.Android.Adverts.IAdApiInvoker, SolraLor.Bindings")]
        void SkipAd();
    }
}
