/*
 * Holds an instant as UTC and writes it as an HTTP date in the IMF form by default, or in the RFC
 * 850 or asctime forms. Formatting draws on the nested day and month name tables and the date and
 * time helpers. Parsing tries the three forms in turn: each splits on single spaces, checks part
 * counts and field widths, and finally requires the written weekday to match the calendar.
 * Equality and hashing use only the stored UTC DateTime.
 */
using System;

namespace Bellelin.Core.HTTP1_1
{
	public class HttpDateTime
	{

		/// <summary>
		/// These are the three-letter day names used by the IMF and asctime forms, and the default
		/// branch of GetName covers Sunday.
		/// </summary>
		private class DayName
		{
			public const string Monday = "Mon";
			public const string Tuesday = "Tue";
			public const string Wednesday = "Wed";
			public const string Thursday = "Thu";
			public const string Friday = "Fri";
			public const string Saturday = "Sat";
			public const string Sunday = "Sun";

			public static string GetName(DateTime? dt) {
				if (dt == null) throw new ArgumentNullException("dt");
				switch (dt.Value.DayOfWeek) {
					case DayOfWeek.Monday: return Monday;
					case DayOfWeek.Tuesday: return Tuesday;
					case DayOfWeek.Wednesday: return Wednesday;
					case DayOfWeek.Thursday: return Thursday;
					case DayOfWeek.Friday: return Friday;
					case DayOfWeek.Saturday: return Saturday;
					default: return Sunday;
				}
			}
		}

		/// <summary>
		/// These full day names are used only by the RFC 850 form, both when writing and when
		/// parsing.
		/// </summary>
		private class DayNameL
		{
			public const string Monday = "Monday";
			public const string Tuesday = "Tuesday";
			public const string Wednesday = "Wednesday";
			public const string Thursday = "Thursday";
			public const string Friday = "Friday";
			public const string Saturday = "Saturday";
			public const string Sunday = "Sunday";

			public static string GetName(DateTime? dt) {
				if (dt == null) throw new ArgumentNullException("dt");
				switch (dt.Value.DayOfWeek) {
					case DayOfWeek.Monday: return Monday;
					case DayOfWeek.Tuesday: return Tuesday;
					case DayOfWeek.Wednesday: return Wednesday;
					case DayOfWeek.Thursday: return Thursday;
					case DayOfWeek.Friday: return Friday;
					case DayOfWeek.Saturday: return Saturday;
					default: return Sunday;
				}
			}
		}

		/// <summary>
		/// These are English three-letter month names, and GetMonth compares them exactly, so "jan"
		/// or "JAN" is not recognized.
		/// </summary>
		private class MonthName
		{
			public const string January = "Jan";
			public const string February = "Feb";
			public const string March = "Mar";
			public const string April = "Apr";
			public const string May = "May";
			public const string June = "Jun";
			public const string July = "Jul";
			public const string August = "Aug";
			public const string September = "Sep";
			public const string October = "Oct";
			public const string November = "Nov";
			public const string December = "Dec";

			public static string GetName(DateTime? dt) {
				if (dt == null) throw new ArgumentNullException("dt");
				switch (dt.Value.Month) {
					case 1: return January;
					case 2: return February;
					case 3: return March;
					case 4: return April;
					case 5: return May;
					case 6: return June;
					case 7: return July;
					case 8: return August;
					case 9: return September;
					case 10: return October;
					case 11: return November;
					// DateTime months run from 1 to 12, so the default branch stands for December.
					default: return December;
				}
			}

			/// <summary>
			/// Returns 0 for an unknown name, and every caller treats 0 as a parse failure.
			/// </summary>
			public static int GetMonth(string monthName) {
				if (monthName == null) throw new ArgumentNullException("monthName");
				switch (monthName) {
					case January: return 1;
					case February: return 2;
					case March: return 3;
					case April: return 4;
					case May: return 5;
					case June: return 6;
					case July: return 7;
					case August: return 8;
					case September: return 9;
					case October: return 10;
					case November: return 11;
					case December: return 12;
					default: return 0;
				}
			}
		}

		/// <summary>
		/// Set only by the constructor, after conversion to UTC.
		/// </summary>
		public virtual DateTime DateTime { get; private set; }

		/// <summary>
		/// The IMF and RFC 850 forms share one shape of day name, date part and time. The comma and
		/// the literal GMT come from the pattern, so the day-name tables hold bare names.
		/// </summary>
		private const string IMFPattern = "{0}, {1} {2} GMT";
		private const string Rfc850DatePattern = "{0}, {1} {2} GMT";
		/// <summary>
		/// The asctime form has no comma and no GMT and ends with a four-digit year.
		/// </summary>
		private const string AscTimeDatePattern = "{0} {1} {2} {3:0000}";

		/// <summary>
		/// Date1 pads the day to two digits, so day 7 becomes "07". Date2 writes a two-digit year.
		/// Date3 leaves the day unpadded, so day 7 stays "7".
		/// </summary>
		private const string Date1Pattern = "{0:00} {1} {2:0000}";
		private const string Date2Pattern = "{0:00}-{1}-{2:00}";
		private const string Date3Pattern = "{0} {1}";

		private const string TimeOfDayPattern = "{0:00}:{1:00}:{2:00}";

		private static string GetDate1(DateTime? dt) {
			if (dt == null) throw new ArgumentNullException("dt");
			return string.Format(Date1Pattern,
				dt.Value.Day,
				MonthName.GetName(dt),
				dt.Value.Year);
		}

		/// <summary>
		/// The year is reduced modulo 100 and padded, so any year ending in 09 is written "09" and
		/// the century is not written.
		/// </summary>
		private static string GetDate2(DateTime? dt) {
			if (dt == null) throw new ArgumentNullException("dt");
			return string.Format(Date2Pattern,
				dt.Value.Day,
				MonthName.GetName(dt),
				dt.Value.Year % 100);
		}

		/// <summary>
		/// The unpadded day fits the asctime parser, which accepts one or two digits.
		/// </summary>
		private static string GetDate3(DateTime? dt) {
			if (dt == null) throw new ArgumentNullException("dt");
			return string.Format(Date3Pattern,
				MonthName.GetName(dt.Value),
				dt.Value.Day);
		}

		/// <summary>
		/// Each field is padded to two digits, so 9 hours, 5 minutes and 0 seconds become
		/// "09:05:00".
		/// </summary>
		private static string GetTimeOfDay(DateTime? dt) {
			if (dt == null) throw new ArgumentNullException("dt");
			return string.Format(TimeOfDayPattern,
				dt.Value.Hour,
				dt.Value.Minute,
				dt.Value.Second);
		}

		/// <summary>
		/// ToUniversalTime leaves a Utc value unchanged and converts Local or Unspecified values
		/// from the machine's local time zone, so the stored value is UTC.
		/// </summary>
		public HttpDateTime(DateTime dateTime) {
			this.DateTime = dateTime.ToUniversalTime();
		}

		/// <summary>
		/// Produces "Ddd, DD Mon YYYY HH:MM:SS GMT", and the GMT label holds because DateTime is
		/// already UTC.
		/// </summary>
		public string ToIMF() {
			DateTime tempTime = this.DateTime;
			return string.Format(IMFPattern,
				DayName.GetName(tempTime),
				GetDate1(tempTime),
				GetTimeOfDay(tempTime));
		}

		/// <summary>
		/// Produces "Dayname, DD-Mon-YY HH:MM:SS GMT", with the full day name and a two-digit year.
		/// </summary>
		[Obsolete("2018/09/29: Use the preferred IMF representation by calling the ToIMF method.")]
		public string ToRfc850Date() {
			DateTime tempTime = this.DateTime;
			return string.Format(Rfc850DatePattern,
				DayNameL.GetName(tempTime),
				GetDate2(tempTime),
				GetTimeOfDay(tempTime));
		}

		/// <summary>
		/// Produces "Ddd Mon D HH:MM:SS YYYY", with no comma or zone label.
		/// </summary>
		[Obsolete("2018/09/29: Use the preferred IMF representation by calling the ToIMF method.")]
		public string ToAscTimeDate() {
			DateTime tempTime = this.DateTime;
			return string.Format(AscTimeDatePattern,
				DayName.GetName(tempTime),
				GetDate3(tempTime),
				GetTimeOfDay(tempTime),
				tempTime.Year);
		}

		public override string ToString() {
			return (this.ToIMF());
		}

		/// <summary>
		/// DateTime.Equals compares ticks and ignores Kind, and both sides are UTC, so equal
		/// instants compare equal.
		/// </summary>
		public override bool Equals(object obj) {
			HttpDateTime hdt = obj as HttpDateTime;
			if (hdt == null)
				return false;
			return this.DateTime.Equals(hdt.DateTime);
		}

		public override int GetHashCode() {
			return this.DateTime.GetHashCode();
		}

		/// <summary>
		/// Throws on null before trying any form. The three forms need 6, 4 and 5 space-separated
		/// parts, so at most one can accept a given input, and the order only sets which is tried
		/// first.
		/// </summary>
		public static bool TryParse(string input, out HttpDateTime httpDateTime) {
			httpDateTime = null;
			if (input == null) throw new ArgumentNullException("input");

			if (TryParseAsIMF(input, out httpDateTime))
				return true;

			if (TryParseAsRfc850Date(input, out httpDateTime))
				return true;

			if (TryParseAsAscTimeDate(input, out httpDateTime))
				return true;

			return false;
		}

		/// <summary>
		/// Expects six parts: the day name with a comma, a two-digit day, a month name, a
		/// four-digit year, the time, and GMT.
		/// </summary>
		private static bool TryParseAsIMF(string input, out HttpDateTime httpDateTime) {
			httpDateTime = null;
			int year, month, day, hour, minute, second;
			DateTime dateTime;

			string[] splitInput = input.Split(' ');

			if (splitInput.Length != 6) return false; // Exact expected parts

			if (splitInput[5] != "GMT") return false;

			if (TryParseTimeOfDay(splitInput[4], out hour, out minute, out second) == false)
				return false;

			// The three date parts are joined back together so that TryParseDate1 can split and
			// check them.
			string date1 = string.Join(" ", splitInput[1], splitInput[2], splitInput[3]);
			if (TryParseDate1(date1, out year, out month, out day) == false)
				return false;

			// Days that do not exist in the month, such as 31 Feb, and year 0 are rejected here,
			// as in the other two parsers.
			if (year < 1 || day > DateTime.DaysInMonth(year, month))
				return false;

			// The weekday check runs on the built date, so a well-formed date with the wrong day
			// name is rejected.
			dateTime = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
			if (splitInput[0] != DayName.GetName(dateTime) + ",")
				return false;

			httpDateTime = new HttpDateTime(dateTime);
			return true;
		}

		/// <summary>
		/// Expects four parts: the full day name with a comma, DD-Mon-YY, the time, and GMT. The
		/// year from TryParseDate2 is 1900 or later, so DaysInMonth needs no year guard here, and
		/// the weekday is checked against that year.
		/// </summary>
		private static bool TryParseAsRfc850Date(string input, out HttpDateTime httpDateTime) {
			httpDateTime = null;
			int year, month, day, hour, minute, second;
			DateTime dateTime;

			string[] splitInput = input.Split(' ');

			if (splitInput.Length != 4) return false; // Exact expected parts

			if (splitInput[3] != "GMT") return false;

			if (TryParseTimeOfDay(splitInput[2], out hour, out minute, out second) == false)
				return false;

			if (TryParseDate2(splitInput[1], out year, out month, out day) == false)
				return false;

			if (day > DateTime.DaysInMonth(year, month))
				return false;

			dateTime = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
			if (splitInput[0] != DayNameL.GetName(dateTime) + ",")
				return false;

			httpDateTime = new HttpDateTime(dateTime);
			return true;
		}

		/// <summary>
		/// Expects five parts: the day name without a comma, the month name, a day of one or two
		/// digits, the time, and a four-digit year.
		/// </summary>
		private static bool TryParseAsAscTimeDate(string input, out HttpDateTime httpDateTime) {
			httpDateTime = null;
			int year, month, day, hour, minute, second;
			DateTime dateTime;

			string[] splitInput = input.Split(' ');

			if (splitInput.Length != 5) return false; // Exact expected parts

			if (splitInput[4].Length != 4) return false;

			if (splitInput[2].Length > 2) return false;

			if (int.TryParse(splitInput[4], out year) == false)
				return false;

			if (TryParseTimeOfDay(splitInput[3], out hour, out minute, out second) == false)
				return false;

			if (int.TryParse(splitInput[2], out day) == false)
				return false;

			month = MonthName.GetMonth(splitInput[1]);
			if (month == 0)
				return false;

			// day < 1 is checked here because this form has no date helper to check it. The year
			// guard keeps DaysInMonth and the DateTime constructor from throwing on year 0.
			if (year < 1 || day < 1 || day > DateTime.DaysInMonth(year, month))
				return false;

			dateTime = new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
			if (splitInput[0] != DayName.GetName(dateTime))
				return false;

			httpDateTime = new HttpDateTime(dateTime);
			return true;
		}

		/// <summary>
		/// Needs exactly HH:MM:SS with two characters per field, hours 0 to 23 and minutes and
		/// seconds 0 to 59, so a seconds value of 60 is rejected.
		/// </summary>
		private static bool TryParseTimeOfDay(string input, out int hour, out int minute, out int second) {

			hour = minute = second = 0;
			string[] splitInput = input.Split(':');

			if (splitInput.Length != 3) return false; // Exact expected parts

			if (    splitInput[0].Length == 2 &&
					int.TryParse(splitInput[0], out hour) &&
					-1 < hour && hour < 24 &&

					splitInput[1].Length == 2 &&
					int.TryParse(splitInput[1], out minute) &&
					-1 < minute && minute < 60 &&

					splitInput[2].Length == 2 &&
					int.TryParse(splitInput[2], out second) &&
					-1 < second && second < 60) {

				return true;
			}

			return false;
		}

		/// <summary>
		/// Accepts "DD Mon YYYY", with a two-character day from 1 to 31 and a known month name. The
		/// caller then checks the day against the real length of the month.
		/// </summary>
		private static bool TryParseDate1(string input, out int year, out int month, out int day) {

			year = month = day = 0;
			string[] splitInput = input.Split(' ');

			if (splitInput.Length != 3) return false; // Exact expected parts

			if (	splitInput[0].Length == 2 &&
					int.TryParse(splitInput[0], out day) &&
					0 < day && day < 32 &&

					splitInput[1].Length == 3 &&
					(month = MonthName.GetMonth(splitInput[1])) > 0 &&

					splitInput[2].Length == 4 &&
					int.TryParse(splitInput[2], out year)) {

				return true;
			}

			return false;
		}

		/// <summary>
		/// Applies the same checks as TryParseDate1 but with '-' separators and a two-character
		/// year, and adds 1900 to that year, so "07" gives 1907.
		/// </summary>
		private static bool TryParseDate2(string input, out int year, out int month, out int day) {

			year = month = day = 0;
			string[] splitInput = input.Split('-');

			if (splitInput.Length != 3) return false; // Exact expected parts

			if (	splitInput[0].Length == 2 &&
					int.TryParse(splitInput[0], out day) &&
					0 < day && day < 32 &&

					splitInput[1].Length == 3 &&
					(month = MonthName.GetMonth(splitInput[1])) > 0 &&

					splitInput[2].Length == 2 &&
					int.TryParse(splitInput[2], out year)) {

				year = year + 1900;
				return true;
			}

			return false;
		}

		/// <summary>
		/// This throws ArgumentNullException on null input and FormatException on text that does
		/// not match or names a day that does not exist in its month.
		/// </summary>
		public static HttpDateTime Parse(string input) {
			HttpDateTime value;
			if (TryParse(input, out value))
				return value;

			throw new FormatException();
		}
	}
}
