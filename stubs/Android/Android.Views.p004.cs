// Stand-in for Android's android.view API (host): no Java VM runs here.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public partial class Surface : Java.Lang.Object
	{
	}
}
