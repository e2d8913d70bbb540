// Stand-in for AndroidX appcompat, fragment, activity, core and constraintlayout (androidx.*; host Java libraries): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Fragment.App
{
	public partial class FragmentActivity : Android.App.Activity
	{
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class Fragment : Java.Lang.Object
	{
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.AppCompat.App
{
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.AppCompat.Widget
{
	[Register ("androidx/appcompat/widget/AppCompatButton", DoNotGenerateAcw = true)]
	public partial class AppCompatButton : Android.Widget.Button
	{
		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public partial class AppCompatImageView : Android.Widget.ImageView
	{
		protected AppCompatImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/AppCompatRadioButton", DoNotGenerateAcw = true)]
	public partial class AppCompatRadioButton : Android.Widget.RadioButton
	{
		protected AppCompatRadioButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
	public partial class Toolbar : Android.Views.ViewGroup
	{
		protected Toolbar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.ConstraintLayout.Widget
{
	[Register ("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
	public partial class ConstraintLayout : Android.Views.ViewGroup
	{
		protected ConstraintLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.Core.View
{
	[Register ("androidx/core/view/ActionProvider", DoNotGenerateAcw = true)]
	public abstract partial class ActionProvider : Java.Lang.Object
	{
		protected ActionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("onCreateActionView", "()Landroid/view/View;", "GetOnCreateActionViewHandler")]
		public abstract Android.Views.View? OnCreateActionView ();
	}
}

namespace AndroidX.Activity.Result
{
	[Register ("androidx/activity/result/ActivityResult", DoNotGenerateAcw = true)]
	public sealed partial class ActivityResult : Java.Lang.Object
	{
		internal ActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/activity/result/ActivityResultLauncher", DoNotGenerateAcw = true)]
	[JavaTypeParameters (new string [] { "I" })]
	public abstract partial class ActivityResultLauncher : Java.Lang.Object
	{
		protected ActivityResultLauncher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
