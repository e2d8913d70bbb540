// Stand-in for Mono.Android's java.io types (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public partial interface ICloseable : IJavaObject, IJavaPeerable, IDisposable
	{
		[Register ("close", "()V", "GetCloseHandler:Java.IO.ICloseableInvoker, Mono.Android, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		void Close ();
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.IComparable
	{
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public File (string? pathname) { }

		public virtual int CompareTo (Java.Lang.Object? o) => 0;
		int Java.Lang.IComparable.CompareTo (Java.Lang.Object o) => CompareTo (o);
	}
}
