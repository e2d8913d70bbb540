// Stand-in for Android's android.app Service/PendingIntent, android.content Context service calls,
// android.graphics Color/BitmapFactory and android.text spans (host) as the cast notification service
// and the cast service call them: no Java VM runs here, so every call into Java returns its type's default, but a
// service started is kept for the launcher to start (Context.StartedServices), a foreground service's notification
// is shown (Notification.Shown), StopSelf is kept for the launcher, and a spannable keeps its text.
using System;
using Android.Runtime;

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
