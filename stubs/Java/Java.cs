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

// Stand-in for Java's java.util, java.text and java.security API (host): no Java VM runs here, so every call into Java returns its type's default.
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

// Stand-in for java.io.File, java.util.concurrent.TimeUnit, java.util.Date and java.util.Calendar members (host) that the app's HTTP client, date extensions, view models and
// storage code call, and Context.getCacheDir: no file system is touched here; an ArrayList made from a collection keeps its items.
namespace Java.IO
{
	public partial class File
	{
		public File (File? parent, string? child) { }
	}
}

namespace Java.Util.Concurrent
{
	public abstract partial class TimeUnit
	{
		public static TimeUnit Minutes => default;
		public static TimeUnit Seconds => default;
	}
}

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.IO.File? CacheDir => null;
	}
}

namespace Java.Util
{
	public partial class Date
	{
		public Date (long date) { Time = date; SetHandle (Hold (this), Android.Runtime.JniHandleOwnership.DoNotTransfer); }
	}

	public abstract partial class Calendar
	{
		public virtual int Get (CalendarField field) => default;

		public virtual Date? Time { get => null; set { } }
	}

	public enum CalendarField
	{
		Year = 1,
		Month = 2,
		DayOfMonth = 5,
		HourOfDay = 11,
		Minute = 12,
		Second = 13,
		Millisecond = 14,
	}
}

namespace Java.Util
{
	public partial class ArrayList : Java.Lang.Object
	{
		public ArrayList () { }

		public ArrayList (System.Collections.ICollection c)
		{
			foreach (var item in c)
				Add (item as Java.Lang.Object);
		}
	}
}
