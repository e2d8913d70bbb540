// Stand-in for the parts of Android's android.os and android.app API (host) that the cast player's main-thread
// dispatch uses: Handler.Looper and Handler.Post, Looper.Thread, and the application context. No Java VM runs
// here: every call into Java returns its type's default.
using System;

namespace Android.OS
{
	public partial class Handler
	{
		public Looper Looper => default;
		public bool Post (Action action) => default;
	}

	public sealed partial class Looper
	{
		public Java.Lang.Thread Thread => default;
	}
}

namespace Android.App
{
	public partial class Application
	{
		public static global::Android.Content.Context Context { get; private set; }
	}
}
