// Stand-in for the Korlibs time library (classes no part binds) (host): no Java VM runs here, so every call into Java returns its type's default.
using System;
using Android.Runtime;
using Java.Interop;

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
