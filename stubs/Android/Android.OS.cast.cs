// Stand-in for the parts of Android's android.os and android.app API (host) that the cast player's main-thread
// dispatch uses: Handler.Looper and Handler.Post, Looper.Thread and Looper.MyLooper, and the application context. No Java VM runs
// here: every call into Java returns its type's default, but for the main looper: one thread that runs what is
// posted to it, in order, as Android's main thread does.
using System;

namespace Android.OS
{
	public partial class Handler
	{
		public Looper Looper => Looper.MainLooper!;
		public bool Post (Action action) => Looper.Post (action);
	}

	public sealed partial class Looper
	{
		public Java.Lang.Thread Thread => default;

		static readonly System.Collections.Concurrent.BlockingCollection<Action> mainQueue = new System.Collections.Concurrent.BlockingCollection<Action> ();
		static System.Threading.Thread? mainThread;
		static readonly Looper main = StartMain ();

		static Looper StartMain ()
		{
			mainThread = new System.Threading.Thread (() => {
				foreach (var action in mainQueue.GetConsumingEnumerable ())
					action ();
			}) { IsBackground = true, Name = "main" };
			mainThread.Start ();
			return new Looper ();
		}

		public static Looper? MyLooper () => System.Threading.Thread.CurrentThread == mainThread ? main : null;

		internal bool Post (Action action)
		{
			mainQueue.Add (action);
			return true;
		}
	}
}

namespace Android.App
{
	public partial class Application
	{
		public static global::Android.Content.Context Context { get; private set; }
	}
}
