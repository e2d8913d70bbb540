// Stand-in for the Firebase Performance Monitoring SDK (Xamarin.Firebase.Perf binding; host): nothing is recorded
// or sent here; NewTrace hands out a trace object that can be started and stopped.
namespace Firebase.Perf
{
	public partial class FirebasePerformance : Java.Lang.Object
	{
		public static FirebasePerformance Instance { get; } = new FirebasePerformance ();

		public virtual Firebase.Perf.Metrics.Trace NewTrace (string? traceName) => new Firebase.Perf.Metrics.Trace ();
	}
}

namespace Firebase.Perf.Metrics
{
	public partial class Trace : Java.Lang.Object
	{
		public virtual void Start () { }

		public virtual void Stop () { }
	}
}
