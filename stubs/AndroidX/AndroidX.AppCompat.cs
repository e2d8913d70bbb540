// Stand-in for AndroidX AppCompat (androidx.appcompat.widget; host Java library): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.AppCompat.Widget
{
	public partial class AppCompatImageButton
	{
		protected AppCompatImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
