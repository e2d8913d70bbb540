// Stand-in for Google Play services Tasks (com.google.android.gms.tasks; host Java library): no Java VM runs here,
// so a task never completes and its listeners are never called.
namespace Android.Gms.Tasks
{
	public partial interface IOnSuccessListener : Android.Runtime.IJavaObject
	{
		void OnSuccess (Java.Lang.Object? result);
	}

	public partial interface IOnFailureListener : Android.Runtime.IJavaObject
	{
		void OnFailure (Java.Lang.Exception e);
	}

	public abstract partial class Task : Java.Lang.Object
	{
		public virtual Task AddOnSuccessListener (IOnSuccessListener listener) => this;

		public virtual Task AddOnFailureListener (IOnFailureListener listener) => this;
	}
}
