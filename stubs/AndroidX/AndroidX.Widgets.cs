// Stand-in for AndroidX core and activity (androidx.core.view, androidx.activity.result; host Java libraries): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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

namespace AndroidX.AppCompat.Widget
{
	public partial class AppCompatButton
	{
		protected AppCompatButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
