// Stand-in for Android's android.widget API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View
	{
	}
}

// Stand-in for Android's android.widget API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : Android.Views.ViewGroup
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/FrameLayout", typeof (FrameLayout));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public FrameLayout (Android.Content.Context? context) : base (context) { }

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public FrameLayout (Android.Content.Context? context, Android.Util.IAttributeSet? attrs) : base (context, attrs) { }

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public FrameLayout (Android.Content.Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : Android.Views.View
	{
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public TextView (Android.Content.Context? context) : base (context) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : Android.Views.View
	{
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public ImageView (Android.Content.Context? context) : base (context) { }
	}
}

// Stand-in for Android's Android.Widget API (host): no Java VM runs here; calls into Java return defaults.
namespace Android.Widget
{
	public partial class LinearLayout : global::Android.Views.ViewGroup
	{
		protected LinearLayout (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class ProgressBar : global::Android.Views.View
	{
		protected ProgressBar (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class AbsSeekBar : global::Android.Widget.ProgressBar
	{
		protected AbsSeekBar (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class SeekBar : global::Android.Widget.AbsSeekBar
	{
		protected SeekBar (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class Space : global::Android.Views.View
	{
		protected Space (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for Android's android.widget API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Widget
{
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : global::Android.Views.View
	{
	}
}

// Stand-in for Android's android.widget, android.webkit, android.text and android.view.inputmethod APIs (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Widget
{
	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : Android.Views.ViewGroup
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected LinearLayout () { }

	}

	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
	public partial class AbsoluteLayout : Android.Views.ViewGroup
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected AbsoluteLayout () { }

	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : Android.Views.View
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected ProgressBar () { }

	}

	[Register ("android/widget/Space", DoNotGenerateAcw = true)]
	public sealed partial class Space : Android.Views.View
	{
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : Android.Widget.FrameLayout
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected ScrollView () { }

	}

	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class HorizontalScrollView : Android.Widget.FrameLayout
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected HorizontalScrollView () { }

	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : Android.Widget.TextView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected Button () { }

	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Android.Widget.Button
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected CompoundButton () { }

	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public partial class RadioButton : Android.Widget.CompoundButton
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected RadioButton () { }

	}

	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public partial class RadioGroup : Android.Widget.LinearLayout
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected RadioGroup () { }

	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : Android.Widget.TextView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected EditText () { }

	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public partial class ImageButton : Android.Widget.ImageView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected ImageButton () { }

	}
}

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Widget.AbsoluteLayout
	{
	}
}

namespace Android.Text
{
	[Register ("android/text/TextWatcher", "", "Android.Text.ITextWatcherInvoker")]
	public partial interface ITextWatcher : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Android.Views.InputMethods
{
	[Register ("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
	public sealed partial class InputMethodManager : Java.Lang.Object
	{
	}
}

namespace Android.Widget
{
	public partial class TextView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected TextView () { }
	}

	public partial class ImageView
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected ImageView () { }
	}

	public partial class FrameLayout
	{
		// Lets stand-in subclasses declared without constructors compile.
		protected FrameLayout () { }
	}
}

// Stand-in for Android's android.widget API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Widget
{
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "T" })]
	public partial class ArrayAdapter : Java.Lang.Object
	{
		protected ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class ImageButton
	{
		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
