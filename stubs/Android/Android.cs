// Stand-in for Android's android.app/content/graphics/media/net/os/util/view API (host) as part 003 names it: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public partial class Notification : Java.Lang.Object
	{
	}
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : Android.Content.Context
	{
		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Service () { }
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Context () { }
	}
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
	}
}

namespace Android.Content.PM
{
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract partial class PackageManager : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public partial class Point : Java.Lang.Object
	{
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
	}
}

namespace Android.Media
{
	[Register ("android/media/MediaCodec", DoNotGenerateAcw = true)]
	public sealed partial class MediaCodec : Java.Lang.Object
	{
		[Register ("android/media/MediaCodec$CryptoException", DoNotGenerateAcw = true)]
		public sealed partial class CryptoException : Java.Lang.RuntimeException
		{
		}
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
	}
}

namespace Android.OS
{
	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public partial class Binder : Java.Lang.Object, Android.OS.IBinder
	{
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Binder () { }
	}
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
	}
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
	}
	[Register ("android/os/IBinder", DoNotGenerateAcw = true)]
	public partial interface IBinder : IJavaObject, IJavaPeerable, IDisposable
	{
	}
	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public partial interface IParcelable : IJavaObject, IJavaPeerable, IDisposable
	{
	}
	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable, IDisposable
	{
	}
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
	}
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
	}
}

namespace Android.Util
{
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public sealed partial class Pair : Java.Lang.Object
	{
	}
}

namespace Android.Views.Accessibility
{
	[Register ("android/view/accessibility/AccessibilityNodeInfo", DoNotGenerateAcw = true)]
	public sealed partial class AccessibilityNodeInfo : Java.Lang.Object
	{
	}
}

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
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : Android.Views.View
	{
	}
}

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}
}

// Stand-in for Android's android.* API (app, animation, content, graphics, hardware, text, transition, view, webkit, widget; host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Android.Content.Context
	{
		// Android's application context is the application object itself.
		public Application () { Context = this; }
	}

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Fragment () { }
	}
}

namespace Android.Animation
{
	[Register ("android/animation/AnimatorListenerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class AnimatorListenerAdapter : Java.Lang.Object
	{
		protected AnimatorListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public AnimatorListenerAdapter () { }
	}
}

namespace Android.Content
{
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Android.Graphics
{
	// Bitmap stands in Android.Graphics.cs.
}

namespace Android.Hardware.Display
{
	[Register ("android/hardware/display/DisplayManager", DoNotGenerateAcw = true)]
	public sealed partial class DisplayManager : Java.Lang.Object
	{
		internal DisplayManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/hardware/display/DisplayManager$DisplayListener", "", "Android.Hardware.Display.DisplayManager/IDisplayListenerInvoker")]
		public partial interface IDisplayListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Android.Text
{
	[Register ("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
	public partial class SpannableStringBuilder : Java.Lang.Object
	{
		public SpannableStringBuilder () { }
	}
}

namespace Android.Transitions
{
	[Register ("android/transition/Transition", DoNotGenerateAcw = true)]
	public abstract partial class Transition : Java.Lang.Object
	{
		protected Transition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/transition/Transition$TransitionListener", "", "Android.Transitions.Transition/ITransitionListenerInvoker")]
		public partial interface ITransitionListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}
}

namespace Android.Views
{
	// ViewGroup.OnLayout stands in Android.Views.cs.

	[Register ("android/view/OrientationEventListener", DoNotGenerateAcw = true)]
	public abstract partial class OrientationEventListener : Java.Lang.Object
	{
		protected OrientationEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public OrientationEventListener (Android.Content.Context? context) { }

		[Register ("onOrientationChanged", "(I)V", "")]
		public abstract void OnOrientationChanged (int orientation);
	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Widget.AbsoluteLayout
	{
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public partial class AbsoluteLayout : Android.Views.ViewGroup
	{
		protected AbsoluteLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : Android.Views.ViewGroup
	{
		public LinearLayout (Android.Content.Context? context) : base (context) { }
		public LinearLayout (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }
		public LinearLayout (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public partial class RadioGroup : Android.Widget.LinearLayout
	{
		protected RadioGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public RadioGroup (Android.Content.Context? context) : base (context) { }
		public RadioGroup (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }

		[Register ("android/widget/RadioGroup$OnCheckedChangeListener", "", "Android.Widget.RadioGroup/IOnCheckedChangeListenerInvoker")]
		public partial interface IOnCheckedChangeListener : IJavaObject, IJavaPeerable, IDisposable
		{
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : Android.Widget.TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Button (Android.Content.Context? context) : base (context) { }
		public Button (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context) { }
		public Button (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Android.Widget.Button
	{
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public CompoundButton (Android.Content.Context? context) : base (context) { }
		public CompoundButton (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }
		public CompoundButton (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : Android.Widget.CompoundButton
	{
		protected RadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public RadioButton (Android.Content.Context? context) : base (context) { }
		public RadioButton (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }
		public RadioButton (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : Android.Views.View
	{
		public ProgressBar (Android.Content.Context? context) : base (context) { }
	}
}

// Stand-in for Android's android.util.Log and android.net.Uri members the DrabeTec.Droid app (146) calls (host): no Java VM runs here.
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
