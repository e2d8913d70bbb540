// Stand-in for the Firebase Cloud Messaging SDK (Xamarin.Firebase.Messaging binding; host): no messages arrive here.
using System.Collections.Generic;

namespace Firebase.Messaging
{
	public partial class FirebaseMessagingService : Android.App.Service
	{
		public virtual void OnMessageReceived (RemoteMessage p0) { }

		public override Android.OS.IBinder? OnBind (Android.Content.Intent? intent) => null;
	}

	public sealed partial class RemoteMessage : Java.Lang.Object
	{
		public IDictionary<string, string> Data { get; } = new Dictionary<string, string> ();
	}
}
