// Stand-in for AndroidX Core's notification helpers (androidx.core.app NotificationCompat, NotificationManagerCompat;
// androidx.core.content ContextCompat; Xamarin.AndroidX.Core binding; host): the members 146's download
// notifications call beyond those the cast notification's stand-in declares. No notification is shown here, so
// every call returns its type's default and the builders return themselves.
using System;

namespace AndroidX.Core.App
{
	public partial class NotificationCompat
	{
		public const string CategoryProgress = "progress";
		public const int PriorityLow = -1;
		public const int VisibilitySecret = -1;

		public partial class Builder
		{
			public virtual Builder SetCategory (string? category) => this;
			public virtual Builder SetGroup (string? groupKey) => this;
			public virtual Builder SetOngoing (bool ongoing) => this;
			public virtual Builder SetPriority (int pri) => this;
			public virtual Builder SetProgress (int max, int progress, bool indeterminate) => this;
			public virtual Builder SetSilent (bool silent) => this;
			public virtual Builder SetAutoCancel (bool autoCancel) => this;
		}

		public partial class Style
		{
		}

		public partial class BigPictureStyle : Style
		{
			public BigPictureStyle () { }

			public virtual BigPictureStyle BigPicture (Android.Graphics.Bitmap? b) => this;
		}

		public partial class Action
		{
			public Action (int icon, string? title, Android.App.PendingIntent? intent) { }
		}
	}

	public sealed partial class NotificationManagerCompat : Java.Lang.Object
	{
		public static NotificationManagerCompat From (Android.Content.Context context) => new NotificationManagerCompat ();

		public void Cancel (int id) { }

		public void Notify (int id, Android.App.Notification? notification) { }
	}
}

namespace AndroidX.Core.Content
{
	public partial class ContextCompat
	{
		public static int GetColor (Android.Content.Context context, int id) => default;
	}
}
