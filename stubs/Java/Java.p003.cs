// Stand-in for the Java class library types part 003 names (java.lang.annotation/reflect, java.io, java.net, java.security, java.util, javax.net.ssl; host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial interface IObject : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
	public partial interface IAnnotation : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Array", DoNotGenerateAcw = true)]
	public sealed partial class Array : Java.Lang.Object
	{
	}
}

namespace Java.IO
{
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
	}
}

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object
	{
	}
}

namespace Java.Security
{
	[Register ("java/security/KeyStore", DoNotGenerateAcw = true)]
	public partial class KeyStore : Java.Lang.Object
	{
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public abstract partial class TimeUnit : Java.Lang.Enum
	{
		protected TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
	}
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
	}
}

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public abstract partial class SSLSocketFactory : Java.Lang.Object
	{
	}
}

namespace Java.Lang.Annotation
{
	public partial interface IAnnotation
	{
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:Java.Lang.Annotation.IAnnotationInvoker, Mono.Android")]
		Java.Lang.Class? AnnotationType ();
	}
}
