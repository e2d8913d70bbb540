// Stand-in for Mono.Android's java.util types (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object
	{
	}

	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	[JavaTypeParameters (new string [] { "T" })]
	public partial interface IComparator : IJavaObject, IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for Mono.Android's java.util types (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Java.Util
{
	[Register ("java/util/Timer", DoNotGenerateAcw = true)]
	public partial class Timer : Java.Lang.Object
	{
		protected Timer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public Timer () { }
	}
}

// Stand-in for Mono.Android's Java.Util types (host): no Java VM runs here; calls into Java return defaults.
namespace Java.Util
{
	public partial class Date : global::Java.Lang.Object
	{
		protected Date (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for java.util.Locale.getDefault() (host): the default locale is the process's current culture, as the
// JVM takes it from the device; Language is its two-letter language code.
namespace Java.Util
{
	public sealed partial class Locale
	{
		public static Locale Default => new Locale ();

		public string Language => System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
	}
}

namespace Java.Util
{
	// Stand-in for the java.util.ArrayList methods the app calls to build a list it posts to the UI: it keeps what
	// it is given.
	public partial class ArrayList
	{
		readonly System.Collections.Generic.List<Java.Lang.Object?> items = new System.Collections.Generic.List<Java.Lang.Object?> ();

		public virtual bool Add (Java.Lang.Object? item)
		{
			items.Add (item);
			return true;
		}

		public virtual void Add (int index, Java.Lang.Object? item) => items.Insert (index, item);

		public virtual int Size () => items.Count;
	}
}

namespace Java.Util
{
	// Stand-in for java.util.Date.getTime()/setTime(): the milliseconds since the epoch it is given.
	public partial class Date
	{
		public virtual long Time { get; set; }
	}

	// Stand-in for java.util.HashMap (host) as the app fills one to post to the UI: it keeps what it is given.
	[Android.Runtime.Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class HashMap : Java.Lang.Object
	{
		readonly System.Collections.Generic.Dictionary<object, Java.Lang.Object?> entries = new System.Collections.Generic.Dictionary<object, Java.Lang.Object?> ();

		public HashMap () { }

		// The key is taken as object: Xamarin's string-to-Java.Lang.Object conversion has no stand-in.
		public virtual Java.Lang.Object? Put (object? key, Java.Lang.Object? value)
		{
			if (key is null)
				return null;
			entries.TryGetValue (key, out var previous);
			entries [key] = value;
			return previous;
		}
	}
}

// Stand-in for java.util.GregorianCalendar (host): the calendar the UI library's TimeUtils hands out, a moment read
// in this machine's time zone; its fields and its time (a Date) are read from that moment and setting the time moves it.
namespace Java.Util
{
	[Register ("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
	public partial class GregorianCalendar : Calendar
	{
		DateTime moment;

		public GregorianCalendar () : this (DateTime.Now) { }

		public GregorianCalendar (DateTime moment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.moment = moment;
			KeepOwnHandle (); // a Java object: handed on by its handle (setSelectedDate)
		}

		public override int Get (CalendarField field) => field switch {
			CalendarField.Year => moment.Year,
			CalendarField.Month => moment.Month - 1,
			CalendarField.DayOfMonth => moment.Day,
			CalendarField.HourOfDay => moment.Hour,
			CalendarField.Minute => moment.Minute,
			CalendarField.Second => moment.Second,
			CalendarField.Millisecond => moment.Millisecond,
			_ => 0,
		};

		public override Date? Time {
			get => new Date ((long) (moment.ToUniversalTime () - DateTime.UnixEpoch).TotalMilliseconds);
			set {
				if (value != null)
					moment = DateTime.UnixEpoch.AddMilliseconds (value.Time).ToLocalTime ();
			}
		}

		public override string ToString () => moment.ToString ("yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
	}
}

// Stand-in for java.util.ArrayList (host) as a Java list is read back on the Java side: it can be walked through,
// in order (as the UI's adapters walk the lists the app posts to them).
namespace Java.Util
{
	public partial class ArrayList : System.Collections.IEnumerable
	{
		public System.Collections.IEnumerator GetEnumerator () => items.GetEnumerator ();
	}
}

// Stand-in for Mono.Android's java.util types (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
	}
}
