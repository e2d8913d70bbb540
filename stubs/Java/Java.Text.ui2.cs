// Stand-in for Java's java.text API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Text
{
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract partial class DateFormat : Java.Lang.Object
	{
		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected DateFormat () { }
	}

	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public partial class SimpleDateFormat : Java.Text.DateFormat
	{
		protected SimpleDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public SimpleDateFormat () { }
	}
}
