// Stand-in for the Firebase core, Analytics, Performance and Crashlytics SDKs (Xamarin.Firebase.Common, .Analytics, .Perf, .Crashlytics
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

namespace Firebase.Crashlytics
{
	public partial class FirebaseCrashlytics : Java.Lang.Object
	{
		public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics ();

		public virtual void Log (string message) { }

		public virtual void RecordException (Java.Lang.Throwable throwable) { }

		public virtual void SetCustomKeys (CustomKeysAndValues keysAndValues) { }
	}

	public partial class CustomKeysAndValues : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public virtual Builder PutString (string key, string value) => this;

			public virtual CustomKeysAndValues Build () => new CustomKeysAndValues ();
		}
	}
}

// Stand-in for com.google.firebase.FirebaseException (Xamarin.Firebase.Common binding; host): a Java exception that
// carries its message.
namespace Firebase
{
	public partial class FirebaseException : Java.Lang.Exception
	{
		public FirebaseException (string? message) : base (message) { }
	}
}
