using System;

namespace Bellelin.Core.Time
{
	/// <summary>
	/// Time since the Unix epoch (1970-01-01 00:00:00 UTC), as the data collection messages carry their times.
	/// </summary>
	public static class UnixEpochTimeExtensions
	{
		/// <summary>
		/// The time between the Unix epoch and the given time. A local time is taken to UTC first; any other is read as UTC.
		/// </summary>
		public static TimeSpan DeltaWithUnixEpochTime(this DateTime dateTime)
		{
			var utc = dateTime.Kind == DateTimeKind.Local ? dateTime.ToUniversalTime() : dateTime;
			return utc - DateTime.UnixEpoch;
		}
	}
}
