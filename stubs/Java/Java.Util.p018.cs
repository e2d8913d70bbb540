// Stand-in for Mono.Android's java.util types (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Timer", DoNotGenerateAcw = true)]
	public partial class Timer : Java.Lang.Object
	{
		protected Timer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public Timer () { }
	}
}
