// Stand-in for Java's java.util, java.text and java.security API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		public Date () { }
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract partial class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Future", "", "Java.Util.Concurrent.IFutureInvoker")]
	public partial interface IFuture : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Java.Text
{
	[Register ("java/text/Format", DoNotGenerateAcw = true)]
	public abstract partial class Format : Java.Lang.Object
	{
		protected Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract partial class DateFormat : Java.Text.Format
	{
		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
	public partial class SimpleDateFormat : Java.Text.DateFormat
	{
		protected SimpleDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security
{
	[Register ("java/security/MessageDigest", DoNotGenerateAcw = true)]
	public abstract partial class MessageDigest : Java.Lang.Object
	{
		protected MessageDigest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
