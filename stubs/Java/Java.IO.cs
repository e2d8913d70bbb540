// Stand-in for Mono.Android's java.io core types (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public partial interface ISerializable : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : global::Java.Lang.Exception
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/IOException", typeof (IOException));

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public IOException () { }

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public IOException (string? message) : base (message) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public IOException (string? message, global::Java.Lang.Throwable? cause) : base (message, cause) { }

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public IOException (global::Java.Lang.Throwable? cause) : base (cause) { }
	}
}

// Stand-in for Mono.Android's java.io types (host): no Java VM runs here, so every call into Java returns its type's default.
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

// Stand-in for java.io.File.getPath (host), as 146's file storage provider reads it: no file system is touched
// here, so it returns its type's default.
namespace Java.IO
{
	public partial class File
	{
		public virtual string? Path => default;
	}
}
