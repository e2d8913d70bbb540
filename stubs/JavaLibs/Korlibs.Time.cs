// Stand-in for the korlibs klock Kotlin library (korlibs.time, host Java library) outside the bound part 009: no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time
{
	[Register ("korlibs/time/DateTimeRange", DoNotGenerateAcw = true)]
	public sealed partial class DateTimeRange : Java.Lang.Object
	{
	}

	[Register ("korlibs/time/DayOfWeek", DoNotGenerateAcw = true)]
	public sealed partial class DayOfWeek : Java.Lang.Enum
	{
		internal DayOfWeek (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("korlibs/time/DayOfWeekWithLocale", DoNotGenerateAcw = true)]
	public sealed partial class DayOfWeekWithLocale : Java.Lang.Object
	{
	}

	[Register ("korlibs/time/PatternDateFormat", DoNotGenerateAcw = true)]
	public sealed partial class PatternDateFormat : Java.Lang.Object
	{
	}

	[Register ("korlibs/time/DateFormat", "", "Korlibs.Time.IDateFormatInvoker")]
	public partial interface IDateFormat : IJavaObject, IJavaPeerable, IDisposable
	{
	}

	[Register ("korlibs/time/KlockLocaleContext", DoNotGenerateAcw = true)]
	public sealed partial class KlockLocaleContext : Java.Lang.Object
	{
	}

	[Register ("korlibs/time/TimeProvider", "", "Korlibs.Time.ITimeProviderInvoker")]
	public partial interface ITimeProvider : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

namespace Korlibs.Time.Locale
{
	[Register ("korlibs/time/locale/TurkishKlockLocale", DoNotGenerateAcw = true)]
	public partial class TurkishKlockLocale : Java.Lang.Object
	{
		[Register ("korlibs/time/locale/TurkishKlockLocale$Companion", DoNotGenerateAcw = true)]
		public sealed partial class Companion : Java.Lang.Object
		{
		}
	}
}

// Stand-in for the Korlibs time library (classes no part binds) (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Korlibs.Time
{
	[Register ("korlibs/time/DayOfWeek", DoNotGenerateAcw = true)]
	public sealed partial class DayOfWeek : global::Java.Lang.Enum
	{
	}
	[Register ("korlibs/time/DateFormat", "", "")]
	public partial interface IDateFormat : IJavaObject, IJavaPeerable, global::System.IDisposable
	{
	}
	[Register ("korlibs/time/PatternDateFormat", DoNotGenerateAcw = true)]
	public sealed partial class PatternDateFormat : global::Java.Lang.Object, global::Korlibs.Time.IDateFormat
	{
		protected PatternDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("korlibs/time/KlockLocaleContext", DoNotGenerateAcw = true)]
	public sealed partial class KlockLocaleContext : global::Java.Lang.Object
	{
		protected KlockLocaleContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
	[Register ("korlibs/time/DayOfWeekWithLocale", DoNotGenerateAcw = true)]
	public sealed partial class DayOfWeekWithLocale : global::Java.Lang.Object
	{
		protected DayOfWeekWithLocale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
