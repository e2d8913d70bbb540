// Stand-in for the Firebase Instance ID SDK (Xamarin.Firebase.Iid binding; host): no token is fetched here, Token is null.
namespace Firebase.Iid
{
	public partial class FirebaseInstanceId : Java.Lang.Object
	{
		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId ();

		public virtual string? Token => null;
	}
}
