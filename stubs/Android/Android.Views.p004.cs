// Stand-in for Android's android.view API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public partial class Surface : Java.Lang.Object
	{
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
	}
}

namespace Android.Views.Animations
{
	[Register ("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
	public partial interface IInterpolator : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}
