// Stand-in for the parts of Android's android.app API (host) that the DrabeTec application class and its
// screens use: the [Application] manifest attribute, Application.onCreate, the activity lifecycle callbacks
// and Context.getApplicationContext. No Java VM runs here: the registered callbacks are kept for the launcher
// (stubs/Launcher), which calls them as it moves the activities.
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

		readonly System.Collections.Generic.List<IActivityLifecycleCallbacks> activityLifecycleCallbacks = new System.Collections.Generic.List<IActivityLifecycleCallbacks> ();

		/// <summary>The callbacks registered, which the launcher (stubs/Launcher) calls as it moves the activities.</summary>
		public System.Collections.Generic.IReadOnlyList<IActivityLifecycleCallbacks> ActivityLifecycleCallbacks => activityLifecycleCallbacks;

		public virtual void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks? callback)
		{
			if (callback != null)
				activityLifecycleCallbacks.Add (callback);
		}

		public virtual void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks? callback)
		{
			if (callback != null)
				activityLifecycleCallbacks.Remove (callback);
		}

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
