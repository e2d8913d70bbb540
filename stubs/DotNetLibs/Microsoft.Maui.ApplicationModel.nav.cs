// Stand-in for .NET MAUI Essentials' MainThread (its Android build is host-only): there is no main loop here, so
// the action runs at once on the calling thread.
using System;

namespace Microsoft.Maui.ApplicationModel
{
	public static partial class MainThread
	{
		public static void BeginInvokeOnMainThread (Action action) => action ();
	}
}
