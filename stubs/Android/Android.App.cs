// Stand-in for Android's android.app API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Concurrent;
using System.Linq;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Android.Content.ContextWrapper
	{
	}

	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object
	{
	}

	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed partial class PendingIntent : Java.Lang.Object
	{
	}
}

// Stand-in for Android's Android.App API (host): no Java VM runs here; calls into Java return defaults.
namespace Android.App
{
	public partial class Application : global::Android.Content.Context
	{
		protected Application (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { Context = this; }
	}
}

// Stand-in for Android's android.app Service/PendingIntent, android.content Context service calls,
// android.graphics Color/BitmapFactory and android.text spans (host) as the cast notification service
// and the cast service call them: no Java VM runs here, so every call into Java returns its type's default, but a
// service started is kept for the launcher to start (Context.StartedServices), a foreground service's notification
// is shown (Notification.Shown), StopSelf is kept for the launcher, and a spannable keeps its text.
namespace Android.App
{
	public enum StartCommandResult
	{
		NotSticky = 2,
		Sticky = 1,
	}

	[Flags]
	public enum StartCommandFlags
	{
		Redelivery = 1,
		Retry = 2,
	}

	public enum StopForegroundFlags
	{
		Remove = 1,
		Detach = 2,
	}

	[Flags]
	public enum PendingIntentFlags
	{
		Immutable = 67108864,
		UpdateCurrent = 134217728,
	}

	public sealed partial class ServiceAttribute
	{
		public Android.Content.PM.ForegroundService ForegroundServiceType { get; set; }
	}

	public abstract partial class Service
	{
		public virtual void OnCreate () { }

		public virtual void OnDestroy () { }

		public virtual StartCommandResult OnStartCommand (Android.Content.Intent? intent, StartCommandFlags flags, int startId) => default;

		public void StartForeground (int id, Notification? notification) => Notification.Show (id, notification);

		public void StartForeground (int id, Notification? notification, Android.Content.PM.ForegroundService foregroundServiceType) => Notification.Show (id, notification);

		public void StopForeground (StopForegroundFlags flags) { }

		public void StopSelf () => IsStopRequested = true;
	}

	public sealed partial class PendingIntent
	{
		public static PendingIntent? GetActivity (Android.Content.Context? context, int requestCode, Android.Content.Intent? intent, PendingIntentFlags flags) => default;

		public static PendingIntent? GetService (Android.Content.Context? context, int requestCode, Android.Content.Intent? intent, PendingIntentFlags flags) => default;
	}
}

namespace Android.Content
{
	public partial class ComponentName : Java.Lang.Object
	{
	}

	public abstract partial class Context
	{
		public string GetString (int resId) => default;

		// The services asked for, kept for the launcher, which starts each as Android does.
		public static System.Collections.Concurrent.ConcurrentQueue<Intent> StartedServices { get; } = new ();

		public virtual ComponentName? StartService (Intent? service)
		{
			if (service != null)
				StartedServices.Enqueue (service);
			return default;
		}

		public virtual ComponentName? StartForegroundService (Intent? service) => StartService (service);
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ForegroundService
	{
		TypeMediaPlayback = 2,
	}
}

namespace Android.Graphics
{
	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
	}

	public partial struct Color
	{
		private readonly int color;

		public Color (int argb)
		{
			color = argb;
		}

		public static Color White => new Color (-1);

		public static implicit operator int (Color c) => c.color;
	}

	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap? DecodeResource (Android.Content.Res.Resources? res, int id) => default;
	}
}

namespace Android.Text
{
	public enum SpanTypes
	{
		ExclusiveInclusive = 18,
	}

	public partial class SpannableStringBuilder
	{
		readonly string? text;

		public SpannableStringBuilder (string? text) => this.text = text;

		public override string? ToString () => text;

		public virtual void SetSpan (Java.Lang.Object? what, int start, int end, SpanTypes flags) { }
	}
}

namespace Android.Text.Style
{
	public partial class StyleSpan : Java.Lang.Object
	{
		public StyleSpan (Android.Graphics.TypefaceStyle style) { }
	}
}

// Stand-in for the parts of Android's android.app API (host) that the DrabeTec application class and its
// screens use: the [Application] manifest attribute, Application.onCreate, the activity lifecycle callbacks
// and Context.getApplicationContext. No Java VM runs here: the registered callbacks are kept for the launcher
// (stubs/Launcher), which calls them as it moves the activities.
namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
	}

	public partial class Application
	{
		public virtual void OnCreate () { }

		readonly System.Collections.Generic.List<IActivityLifecycleCallbacks> activityLifecycleCallbacks = new System.Collections.Generic.List<IActivityLifecycleCallbacks> ();

		/// <summary>The callbacks registered, which the launcher (stubs/Launcher) calls as it moves the activities.</summary>
		public System.Collections.Generic.IReadOnlyList<IActivityLifecycleCallbacks> ActivityLifecycleCallbacks => activityLifecycleCallbacks;

		public virtual void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks? callback)
		{
			if (callback != null)
				activityLifecycleCallbacks.Add (callback);
		}

		public virtual void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks? callback)
		{
			if (callback != null)
				activityLifecycleCallbacks.Remove (callback);
		}

		public partial interface IActivityLifecycleCallbacks
		{
			void OnActivityCreated (Activity activity, Android.OS.Bundle? savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Android.OS.Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Context? ApplicationContext => null;
	}
}

// Stand-in for the Xamarin.Android manifest attributes (Android.App.ActivityAttribute, ServiceAttribute,
// IntentFilterAttribute) and android.content.pm.ScreenOrientation (host): they only describe the app to the
// Android manifest, which nothing builds here.
namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string? Name { get; set; }
		public string? Label { get; set; }
		public string? Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public bool Exported { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ServiceAttribute : Attribute
	{
		public string? Name { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
	}
}

// Stand-in for Android's android.app Notification and Service (host), as the cast notification service and the push
// messaging service use them: a notification keeps its title, text, sub text and link; one shown (by a foreground
// service, or by the UI library's notification helper) is kept in Notification.Shown for the launcher to print, as
// the system's notification shade would show it; a service keeps whether it asked to stop (StopSelf).
namespace Android.App
{
	public partial class Notification
	{
		public string? Title { get; set; }
		public string? Text { get; set; }
		public string? SubText { get; set; }
		public string? Link { get; set; }

		// The notifications shown, in order, with their ids.
		public static ConcurrentQueue<(int Id, Notification Notification)> Shown { get; } = new ();

		public static void Show (int id, Notification? notification)
		{
			if (notification != null)
				Shown.Enqueue ((id, notification));
		}

		public Notification Copy () => new Notification { Title = Title, Text = Text, SubText = SubText, Link = Link };

		public override string ToString () => string.Join (" | ", new[] { Title, Text, SubText, Link }.Where (t => !string.IsNullOrEmpty (t)));
	}

	public abstract partial class Service
	{
		public bool IsStopRequested { get; set; }
	}
}

// Stand-in for the pre/post activity lifecycle callbacks of android.app.Application.ActivityLifecycleCallbacks
// (API 29 default methods; host): they do nothing unless an implementer overrides them.
namespace Android.App
{
	public partial class Application
	{
		public partial interface IActivityLifecycleCallbacks
		{
			void OnActivityPreCreated (Activity activity, Android.OS.Bundle? savedInstanceState) { }
			void OnActivityPostCreated (Activity activity, Android.OS.Bundle? savedInstanceState) { }
			void OnActivityPreDestroyed (Activity activity) { }
			void OnActivityPostDestroyed (Activity activity) { }
			void OnActivityPrePaused (Activity activity) { }
			void OnActivityPostPaused (Activity activity) { }
			void OnActivityPreResumed (Activity activity) { }
			void OnActivityPostResumed (Activity activity) { }
			void OnActivityPreSaveInstanceState (Activity activity, Android.OS.Bundle outState) { }
			void OnActivityPostSaveInstanceState (Activity activity, Android.OS.Bundle outState) { }
			void OnActivityPreStarted (Activity activity) { }
			void OnActivityPostStarted (Activity activity) { }
			void OnActivityPreStopped (Activity activity) { }
			void OnActivityPostStopped (Activity activity) { }
		}
	}
}
