// Stand-in for Android's android.util.Log and android.net.Uri members the DrabeTec.Droid app (146) calls (host): no Java VM runs here.
using System;

namespace Android.Util
{
	public sealed partial class Log : Java.Lang.Object
	{
		public static int Error(string tag, string msg) => 0;
		public static int Warn(string tag, string msg) => 0;
	}
}

namespace Android.Net
{
	public abstract partial class Uri : Java.Lang.Object
	{
		public static Uri Empty => null;
		public static Uri Parse(string uriString) => null;
	}
}
