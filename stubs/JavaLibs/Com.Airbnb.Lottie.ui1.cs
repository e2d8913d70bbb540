// Stand-in for the Lottie animation library (com.airbnb.lottie; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Lottie
{
	[Register ("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
	public partial class LottieAnimationView : AndroidX.AppCompat.Widget.AppCompatImageView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected LottieAnimationView () { }

	}
}
