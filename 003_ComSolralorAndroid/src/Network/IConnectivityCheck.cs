/*
 * Binds a Java connectivity check that exposes one boolean, read through IsConnected.
 */
using System;

namespace Com.Solralor.Android.Network
{
    [global::Android.Runtime.Register("com/solralor/android/network/ConnectivityCheck", "", "Com.Solralor.Android.Network.IConnectivityCheckInvoker")]
    public interface IConnectivityCheck : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        bool IsConnected
        {
            // The Java method isConnected, with descriptor ()Z, becomes a get-only bool property,
            // so there is no setter to bind.
            [global::Android.Runtime.Register("isConnected", "()Z", "GetIsConnectedHandler:Com.Solralor.Android.Network.IConnectivityCheckInvoker, SolraLor.Bindings")]
            get;
        }
    }
}
