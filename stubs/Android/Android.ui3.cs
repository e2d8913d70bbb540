// Stand-in for Android's android.* API (app, animation, content, graphics, hardware, text, transition, view, webkit, widget; host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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
	// Bitmap stands in Android.Graphics.p004.cs.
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
	// ViewGroup.OnLayout stands in Android.Views.p070.cs.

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
