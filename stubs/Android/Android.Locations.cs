// Stand-in for Android's android.location API and the android.os members (host) that the app's
// LocationManagerWrapper calls: LocationManager, Location, LocationListener, CancellationSignal, the main
// Looper and delayed Handler posts. No location is ever found here and no posted callback runs.
using System;
using System.Collections.Generic;

namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
		public virtual long ElapsedRealtimeNanos => default;
		public virtual float Accuracy => default;
		public virtual double Longitude => default;
		public virtual double Latitude => default;
	}

	public partial class LocationManager : Java.Lang.Object
	{
		public virtual IList<string> GetProviders (bool enabledOnly) => new List<string> ();
		public virtual Location? GetLastKnownLocation (string provider) => null;
		public virtual void GetCurrentLocation (string provider, Android.OS.CancellationSignal? cancellationSignal, Java.Util.Concurrent.IExecutor executor, Java.Util.Functions.IConsumer consumer) { }
		public virtual void RequestSingleUpdate (string provider, ILocationListener listener, Android.OS.Looper? looper) { }
		public virtual void RemoveUpdates (ILocationListener listener) { }
	}

	public partial interface ILocationListener
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string? provider, Availability status, Android.OS.Bundle? extras);
	}

	public enum Availability
	{
		OutOfService = 0,
		TemporarilyUnavailable = 1,
		Available = 2,
	}
}

namespace Android.OS
{
	public sealed partial class CancellationSignal : Java.Lang.Object
	{
		public void Cancel () { }
	}

	public partial class Handler
	{
		public Handler () { }
		public Handler (Looper looper) { }

		public void RemoveCallbacksAndMessages (Java.Lang.Object? token) { }
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => default;
	}

	public sealed partial class Looper
	{
		public static Looper? MainLooper => main;
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string LocationService = "location";
	}
}

namespace Java.Util.Functions
{
	public partial interface IConsumer
	{
		void Accept (Java.Lang.Object? t);
	}
}

namespace Java.Util.Concurrent
{
	public partial interface IExecutor
	{
	}

	public partial interface IExecutorService : IExecutor
	{
	}

	public partial class Executors : Java.Lang.Object
	{
		public static IExecutorService NewSingleThreadExecutor () => default;
	}
}
