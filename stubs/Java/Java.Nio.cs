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

// Stand-in for Mono.Android's java.nio API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Java.Nio
{
	[Register ("java/nio/Buffer", DoNotGenerateAcw = true)]
	public abstract partial class Buffer : global::Java.Lang.Object
	{
		protected Buffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract partial class ByteBuffer : global::Java.Nio.Buffer
	{
		protected ByteBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Nio.Charset
{
	[Register ("java/nio/charset/CharsetDecoder", DoNotGenerateAcw = true)]
	public abstract partial class CharsetDecoder : global::Java.Lang.Object
	{
		protected CharsetDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
