// Stand-in for the Firebase core, Analytics and Performance SDKs (Xamarin.Firebase.Common, .Analytics, .Perf
// bindings; host) as the DrabeTec application class and its initializers call them: nothing is initialized,
// logged or sent here.
namespace Firebase
{
	public partial class FirebaseApp : Java.Lang.Object
	{
		public static FirebaseApp? InitializeApp (Android.Content.Context context) => null;
	}
}

namespace Firebase.Analytics
{
	public sealed partial class FirebaseAnalytics : Java.Lang.Object
	{
		public static FirebaseAnalytics GetInstance (Android.Content.Context context) => new FirebaseAnalytics ();

		public void SetAnalyticsCollectionEnabled (bool enabled) { }

		public void LogEvent (string name, Android.OS.Bundle? parameters) { }
	}
}

namespace Firebase.Perf
{
	public partial class FirebasePerformance
	{
		public virtual bool PerformanceCollectionEnabled { get; set; }
	}
}
