// Stand-in for Java's java.time API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Time
{
	[Register ("java/time/LocalDate", DoNotGenerateAcw = true)]
	public sealed partial class LocalDate : Java.Lang.Object
	{
		internal LocalDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/time/LocalDateTime", DoNotGenerateAcw = true)]
	public sealed partial class LocalDateTime : Java.Lang.Object
	{
		internal LocalDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/time/LocalTime", DoNotGenerateAcw = true)]
	public sealed partial class LocalTime : Java.Lang.Object
	{
		internal LocalTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/time/ZonedDateTime", DoNotGenerateAcw = true)]
	public sealed partial class ZonedDateTime : Java.Lang.Object
	{
		internal ZonedDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
