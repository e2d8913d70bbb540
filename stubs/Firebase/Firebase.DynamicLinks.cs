// Stand-in for Firebase Dynamic Links (Xamarin.Firebase.DynamicLinks binding; host): no Java VM runs here, so no
// dynamic link service is there: Instance is null, as on a device where Firebase was not initialized.
namespace Firebase.DynamicLinks
{
	public partial class FirebaseDynamicLinks : Java.Lang.Object
	{
		public static FirebaseDynamicLinks? Instance => null;

		public virtual Android.Gms.Tasks.Task? GetDynamicLink (Android.Content.Intent? intent) => null;
	}

	public partial class PendingDynamicLinkData : Java.Lang.Object
	{
		public virtual Android.Net.Uri? Link => null;
	}
}
