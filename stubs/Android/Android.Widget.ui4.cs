// Stand-in for Android's android.widget API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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
