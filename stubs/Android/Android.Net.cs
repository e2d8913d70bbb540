// Stand-in for Android's android.net API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
	}
}

// Stand-in for Android's Android.Net API (host): no Java VM runs here; calls into Java return defaults.
namespace Android.Net
{
	public partial class ConnectivityManager : global::Java.Lang.Object
	{
		protected ConnectivityManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for Android's android.net connectivity API (ConnectivityManager, NetworkRequest, NetworkCapabilities; host):
// no Java VM runs here: the default network is this machine's (connected); no network callback is ever raised.
namespace Android.Net
{
	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
		Ethernet = 9,
	}

	public enum NetCapability
	{
		Internet = 12,
		Validated = 16,
	}

	public enum TransportType
	{
		Cellular = 0,
		Wifi = 1,
		Ethernet = 3,
	}

	public partial class Network : Java.Lang.Object
	{
	}

	public partial class NetworkInfo : Java.Lang.Object
	{
	}

	// This machine's network: connected to the internet, reported as Wi-Fi (the app tells only Wi-Fi and mobile apart).
	public partial class NetworkCapabilities : Java.Lang.Object
	{
		public virtual bool HasCapability (NetCapability capability) => capability == NetCapability.Internet || capability == NetCapability.Validated;

		public virtual bool HasTransport (TransportType transportType) => transportType == TransportType.Wifi;
	}

	public partial class NetworkRequest : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public Builder () { }

			public virtual Builder? AddCapability (NetCapability capability) => null;

			public virtual Builder? AddTransportType (TransportType transportType) => null;

			public virtual NetworkRequest? Build () => null;
		}
	}

	public partial class ConnectivityManager
	{
		public virtual void RegisterNetworkCallback (NetworkRequest? request, NetworkCallback? networkCallback) { }

		public virtual Network[]? GetAllNetworks () => null;

		public virtual NetworkInfo? GetNetworkInfo (Network? network) => null;

		public virtual NetworkInfo? GetNetworkInfo (ConnectivityType networkType) => null;

		public virtual NetworkCapabilities? GetNetworkCapabilities (Network? network) => new NetworkCapabilities ();

		internal static readonly ConnectivityManager Instance = new ConnectivityManager (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);

		public partial class NetworkCallback : Java.Lang.Object
		{
			public NetworkCallback () { }

			public virtual void OnAvailable (Network network) { }

			public virtual void OnLost (Network network) { }

			public virtual void OnCapabilitiesChanged (Network network, NetworkCapabilities networkCapabilities) { }
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string ConnectivityService = "connectivity";
	}
}

// Stand-in for Android's android.net.Uri (host): the query lookup the line-number migration screen calls.
namespace Android.Net
{
	public abstract partial class Uri
	{
		public virtual string GetQueryParameter(string key) => default;
	}
}
