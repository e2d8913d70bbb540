// Stand-in for the Lottie Java library (com.airbnb.lottie; host Java library, no part binds these classes): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Lottie
{
	[Register ("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
	public partial class LottieAnimationView : AndroidX.AppCompat.Widget.AppCompatImageView
	{
		protected LottieAnimationView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public LottieAnimationView (Android.Content.Context? context) : base (context) { }
		public LottieAnimationView (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }
		public LottieAnimationView (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public partial class AppCompatImageView : Android.Widget.ImageView
	{
		protected AppCompatImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public AppCompatImageView (Android.Content.Context? context) : base (context) { }
		public AppCompatImageView (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context) { }
		public AppCompatImageView (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context) { }
	}
}
