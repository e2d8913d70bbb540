/*
 * Binds a Java interface exposing one read-only flag for whether a network connection is
 * available.
 */
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Domain.Util
{
    [Register("com/syrelor/velrevia/domain/util/ConnectivityUtil", "", "Com.Syrelor.Velrevia.Domain.Util.IConnectivityUtilInvoker")]
    public interface IConnectivityUtil : IJavaObject
    {
        /// <summary>
        /// Maps the Java boolean getter isNetworkConnected.
        /// </summary>
        bool IsNetworkConnected { [Register("isNetworkConnected", "()Z", "GetIsNetworkConnectedHandler:Com.Syrelor.Velrevia.Domain.Util.IConnectivityUtilInvoker, VelreVia.Shared.Bindings")] get; }
    }
}
