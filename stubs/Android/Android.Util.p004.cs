// Stand-in for Android's android.util API (host): no Java VM runs here.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object
	{
	}
}
