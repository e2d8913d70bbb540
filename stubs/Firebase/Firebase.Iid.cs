// Stand-in for the Firebase Instance ID SDK (Xamarin.Firebase.Iid binding; host): no Firebase server is asked here.
// As Firebase hands each installed app a registration token, Token is one made from the installed package's name and
// this machine's name (the same for every start of the app here).
namespace Firebase.Iid
{
	public partial class FirebaseInstanceId : Java.Lang.Object
	{
		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId ();

		public virtual string? Token
		{
			get {
				var installed = Android.Content.PM.PackageManager.Installed?.PackageName ?? "";
				var hash = System.Security.Cryptography.SHA256.HashData (System.Text.Encoding.UTF8.GetBytes (installed + "@" + System.Environment.MachineName));
				return "fcm-" + System.Convert.ToHexString (hash, 0, 16).ToLowerInvariant ();
			}
		}
	}
}
