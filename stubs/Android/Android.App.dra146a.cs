// Stand-in for the parts of Android's android.app API (host) that the DrabeTec application class and its
// screens use: the [Application] manifest attribute, Application.onCreate, the activity lifecycle callbacks
// and Context.getApplicationContext. No Java VM runs here: nothing calls the registered callbacks.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ApplicationAttribute : Attribute
	{
	}

	public partial class Application
	{
		public virtual void OnCreate () { }

		public virtual void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks? callback) { }

		public virtual void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks? callback) { }

		public partial interface IActivityLifecycleCallbacks
		{
			void OnActivityCreated (Activity activity, Android.OS.Bundle? savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Android.OS.Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Context? ApplicationContext => null;
	}
}
