// Stand-in for java.io.File, java.util.concurrent.TimeUnit, java.util.Date and java.util.Calendar members (host) that the app's HTTP client, date extensions, view models and
// storage code call, and Context.getCacheDir: no file system is touched here.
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
		public Date (long date) { }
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
				items.Add (item as Java.Lang.Object);
		}
	}
}
