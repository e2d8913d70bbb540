// Stand-in for the pre/post activity lifecycle callbacks of android.app.Application.ActivityLifecycleCallbacks
// (API 29 default methods; host): they do nothing unless an implementer overrides them.
namespace Android.App
{
	public partial class Application
	{
		public partial interface IActivityLifecycleCallbacks
		{
			void OnActivityPreCreated (Activity activity, Android.OS.Bundle? savedInstanceState) { }
			void OnActivityPostCreated (Activity activity, Android.OS.Bundle? savedInstanceState) { }
			void OnActivityPreDestroyed (Activity activity) { }
			void OnActivityPostDestroyed (Activity activity) { }
			void OnActivityPrePaused (Activity activity) { }
			void OnActivityPostPaused (Activity activity) { }
			void OnActivityPreResumed (Activity activity) { }
			void OnActivityPostResumed (Activity activity) { }
			void OnActivityPreSaveInstanceState (Activity activity, Android.OS.Bundle outState) { }
			void OnActivityPostSaveInstanceState (Activity activity, Android.OS.Bundle outState) { }
			void OnActivityPreStarted (Activity activity) { }
			void OnActivityPostStarted (Activity activity) { }
			void OnActivityPreStopped (Activity activity) { }
			void OnActivityPostStopped (Activity activity) { }
		}
	}
}
