// Stand-in for java.util.GregorianCalendar (host): the calendar the UI library's TimeUtils hands out, a moment read
// in this machine's time zone; its fields and its time (a Date) are read from that moment and setting the time moves it.
using System;
using Android.Runtime;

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
