/*
 * Lets managed code use the Java AdProvider interface, whose members return a name and build an
 * IAdLoader from an AdRequest.
 */
using System;

namespace Com.Solralor.Android.Adverts
{
    [global::Android.Runtime.Register("com/solralor/android/adverts/AdProvider", "", "Com.Solralor.Android.Adverts.IAdProviderInvoker")]
    public interface IAdProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        string Name
        {
            // The Java getter getName, with descriptor ()Ljava/lang/String;, appears in C# as the
            // read-only Name property, so there is no setter to bind.
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Solralor.Android.Adverts.IAdProviderInvoker, SolraLor.Bindings")]
            get;
        }

        /// <summary>
        /// The descriptor returns com/solralor/android/adverts/AdLoader, which this binding
        /// surfaces as the managed interface IAdLoader.
        /// </summary>
        [global::Android.Runtime.Register("createAdLoader", "(Lcom/solralor/android/adverts/AdRequest;)Lcom/solralor/android/adverts/AdLoader;", "GetCreateAdLoader_Lcom_solralor_android_adverts_AdRequest_Handler:Com.Solralor.Android.Adverts.IAdProviderInvoker, SolraLor.Bindings")]
        IAdLoader CreateAdLoader(AdRequest p0);
    }
}
