// Stand-in for .NET MAUI Essentials' Android platform helper (Microsoft.Maui.ApplicationModel.Platform; its Android
// build is host-only): Init only records nothing here and there is no current activity.
using System;

namespace Microsoft.Maui.ApplicationModel
{
	public static partial class Platform
	{
		public static Android.App.Activity? CurrentActivity => null;

		public static void Init (Android.App.Application application) { }
	}
}

// Stand-in for .NET MAUI Essentials' MainThread (its Android build is host-only): there is no main loop here, so
// the action runs at once on the calling thread.
namespace Microsoft.Maui.ApplicationModel
{
	public static partial class MainThread
	{
		public static void BeginInvokeOnMainThread (Action action) => action ();
	}
}
