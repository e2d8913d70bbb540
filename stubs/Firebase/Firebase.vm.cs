// Stand-in for com.google.firebase.FirebaseException (Xamarin.Firebase.Common binding; host): a Java exception that
// carries its message.
namespace Firebase
{
	public partial class FirebaseException : Java.Lang.Exception
	{
		public FirebaseException (string? message) : base (message) { }
	}
}
