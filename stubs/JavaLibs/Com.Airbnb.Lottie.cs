// Stand-in for the Lottie Java library (com.airbnb.lottie; host Java library, no part binds these classes): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Airbnb.Lottie
{
	[Register ("com/airbnb/lottie/LottieDrawable", DoNotGenerateAcw = true)]
	public partial class LottieDrawable : Java.Lang.Object
	{
		protected LottieDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Airbnb.Lottie.Model
{
	[Register ("com/airbnb/lottie/model/KeyPath", DoNotGenerateAcw = true)]
	public partial class KeyPath : Java.Lang.Object
	{
		protected KeyPath (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Airbnb.Lottie.Model.Layer
{
	[Register ("com/airbnb/lottie/model/layer/BaseLayer", DoNotGenerateAcw = true)]
	public abstract partial class BaseLayer : Java.Lang.Object
	{
		protected BaseLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Airbnb.Lottie.Value
{
	[Register ("com/airbnb/lottie/value/LottieValueCallback", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public partial class LottieValueCallback : Java.Lang.Object
	{
		protected LottieValueCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/airbnb/lottie/value/LottieFrameInfo", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public partial class LottieFrameInfo : Java.Lang.Object
	{
		protected LottieFrameInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for the Lottie Java library (com.airbnb.lottie; host Java library, no part binds these classes): no Java VM runs here, so every call into Java returns its type's default.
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

// Stand-in for the Lottie animation library (com.airbnb.lottie; host Java library): no Java VM runs here, so every call into Java returns its type's default.
namespace Com.Airbnb.Lottie
{
	[Register ("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
	public partial class LottieAnimationView : AndroidX.AppCompat.Widget.AppCompatImageView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected LottieAnimationView () { }

	}
}
