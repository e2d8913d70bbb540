// Stand-in for Mono.Android's java.nio.charset API (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public abstract partial class Charset : Java.Lang.Object, Java.Lang.IComparable
	{
		protected Charset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int CompareTo (Java.Lang.Object? that) => 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);

		public string? Name () => null;

		public static Java.Nio.Charset.Charset? ForName (string? charsetName) => null;
		public static Java.Nio.Charset.Charset? DefaultCharset () => null;
	}
}
