/*
 * Observable network state raising PropertyChanged; ConnectivityType is nullable, so callers must
 * handle a missing value.
 */
using Android.Net;
using System.ComponentModel;

namespace DrabeTec.Droid.Providers.Networking
{
    public interface IObservableNetworkConnectivity : INotifyPropertyChanged
    {
        ConnectivityType? ConnectivityType { get; }
        bool IsConnected { get; }
    }
}
