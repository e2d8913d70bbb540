using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVCDN.SDK
{
	public static class ExtensionMethods
	{
		public static long TotalMillisecondsSince1970Jan1st(this DateTime dateTime)
		{
			// For some odd reason Microsoft didn't define a base date to be used as the base to calculate
			// total milliseconds since ...
			return (long)
			(
				(dateTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds
			);
		}

		/// <summary>
		/// Inverse of TotalMillisecondsSince1970Jan1st, but the result is returned in local time,
		/// e.g. 0 gives midnight UTC 1970-01-01 as local time.
		/// </summary>
		public static DateTime ToDateTimeWithBase1970Jan1st(this long milliseconds)
		{
			// Always base to UTC time.
			var dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			dateTime = dateTime.AddMilliseconds(milliseconds);

			// Convert UTC to local time.
			return dateTime.ToLocalTime();
		}

		public static String ToCommaSeparatedString(this IEnumerable<String> enumValues)
		{
			// An empty sequence yields an empty string; because the comma check looks at the
			// running result, a leading empty value gets no comma after it.
			return enumValues.Aggregate("", (result, next) => result + String.Format("{0}{1}", (String.IsNullOrEmpty(result) ? "" : ","), next));
		}
	}
}
