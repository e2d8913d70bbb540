// Stand-in for Mono.Android's java.lang, java.lang.annotation, java.io and java.util interfaces (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Appendable", "", "")]
	public partial interface IAppendable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "")]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "")]
	public partial interface ICloseable : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}

namespace Java.Util
{
	[Register ("java/util/Comparator", "", "")]
	public partial interface IComparator : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("java/util/Iterator", "", "")]
	public partial interface IIterator : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("java/util/Map$Entry", "", "")]
	public partial interface IMapEntry : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
}
