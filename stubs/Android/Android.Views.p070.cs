// Stand-in for Android's Android.Views API (host): no Java VM runs here; calls into Java return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	public partial class ViewGroup : global::Android.Views.View
	{
		protected virtual void OnLayout (bool changed, int l, int t, int r, int b) { }
	}
}
