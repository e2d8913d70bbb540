// Stand-in for AndroidX Core NotificationCompat/TaskStackBuilder/ResourcesCompat, AndroidX Media's MediaStyle and
// AndroidX Palette (host) as the cast notification service calls them: no Java VM runs here, so every call into
// Java returns its type's default (the builders return themselves), but for the notification's title, text and sub
// text, which the built notification keeps.
using System;

namespace AndroidX.Core.App
{
	public partial class NotificationCompat : Java.Lang.Object
	{
		public const int VisibilityPublic = 1;

		public partial class Style : Java.Lang.Object
		{
		}

		public partial class Action : Java.Lang.Object
		{
			public partial class Builder : Java.Lang.Object
			{
				public Builder (int icon, string? title, Android.App.PendingIntent? intent) { }

				public virtual Action? Build () => default;
			}
		}

		public partial class Builder : Java.Lang.Object
		{
			public Builder (Android.Content.Context? context, string? channelId) { }

			public virtual Builder SetSmallIcon (int icon) => this;
			public virtual Builder SetOnlyAlertOnce (bool onlyAlertOnce) => this;
			public virtual Builder SetShowWhen (bool show) => this;
			public virtual Builder SetColorized (bool colorize) => this;
			public virtual Builder SetVisibility (int visibility) => this;
			public virtual Builder SetColor (int argb) => this;
			public virtual Builder SetLargeIcon (Android.Graphics.Bitmap? icon) => this;
			readonly Android.App.Notification notification = new Android.App.Notification ();

			public virtual Builder SetContentTitle (string? title) { notification.Title = title; return this; }
			public virtual Builder SetContentTitle (Java.Lang.Object? title) => SetContentTitle (title?.ToString ());
			public virtual Builder SetContentText (string? text) { notification.Text = text; return this; }
			public virtual Builder SetSubText (Java.Lang.Object? text) { notification.SubText = text?.ToString (); return this; }
			public virtual Builder SetTicker (string? tickerText) => this;
			public virtual Builder SetContentIntent (Android.App.PendingIntent? intent) => this;
			public virtual Builder AddAction (Action? action) => this;
			public virtual Builder SetStyle (Style? style) => this;
			public virtual Android.App.Notification? Build () => notification.Copy ();
		}
	}

	public sealed partial class TaskStackBuilder : Java.Lang.Object
	{
		public static TaskStackBuilder Create (Android.Content.Context? context) => new TaskStackBuilder ();

		public TaskStackBuilder AddNextIntentWithParentStack (Android.Content.Intent nextIntent) => this;

		public Android.App.PendingIntent? GetPendingIntent (int requestCode, int flags) => default;
	}
}

namespace AndroidX.Core.Content
{
	public partial class ContextCompat : Java.Lang.Object
	{
	}
}

namespace AndroidX.Core.Content.Resources
{
	public sealed partial class ResourcesCompat : Java.Lang.Object
	{
		public static int GetColor (Android.Content.Res.Resources res, int id, Java.Lang.Object? theme) => default;
	}
}

namespace AndroidX.Media.App
{
	public partial class NotificationCompat : Java.Lang.Object
	{
		public partial class MediaStyle : AndroidX.Core.App.NotificationCompat.Style
		{
			public virtual MediaStyle SetShowActionsInCompactView (params int[]? actions) => this;
		}
	}
}

namespace AndroidX.Palette.Graphics
{
	public sealed partial class Palette : Java.Lang.Object
	{
		public static Builder From (Android.Graphics.Bitmap bitmap) => new Builder ();

		public int GetDominantColor (int defaultColor) => defaultColor;

		public sealed partial class Builder : Java.Lang.Object
		{
			public Palette Generate () => new Palette ();
		}
	}
}
