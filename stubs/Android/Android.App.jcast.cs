// Stand-in for Android's android.app Notification and Service (host), as the cast notification service and the push
// messaging service use them: a notification keeps its title, text, sub text and link; one shown (by a foreground
// service, or by the UI library's notification helper) is kept in Notification.Shown for the launcher to print, as
// the system's notification shade would show it; a service keeps whether it asked to stop (StopSelf).
using System.Collections.Concurrent;
using System.Linq;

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
