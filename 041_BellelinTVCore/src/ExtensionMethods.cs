using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.Core
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Produces seventeen digits with no separators or zone marker. For example, 2012-06-26
        /// 09:08:10.123 UTC gives "20120626090810123". An Unspecified kind is treated as local.
        /// </summary>
        public static string ToUTCString(this DateTime dateTime)
        {
            return dateTime.ToUniversalTime().ToString("yyyyMMddHHmmssfff");
        }
        
        /// <summary>
        /// Reverses ToUTCString and returns local time. It needs at least 17 digits and throws on
        /// shorter or non-numeric input.
        /// </summary>
        public static DateTime FromUTCDateString(this string date)
        {
            return new DateTime(
                int.Parse(date.Substring(0, 4)),
                int.Parse(date.Substring(4, 2)),
                int.Parse(date.Substring(6, 2)),
                int.Parse(date.Substring(8, 2)),
                int.Parse(date.Substring(10, 2)),
                int.Parse(date.Substring(12, 2)),
                int.Parse(date.Substring(14, 3)),
                DateTimeKind.Utc
                ).ToLocalTime();
        }
        
        /// <summary>
        /// Returns the dateTime, translated to the format: date dateTimePart
        /// For example: Time is 26/06/2012 9:08:10 AM
        /// dateTime.ToLowerBlockSize() => 26/06/2012 8:00:00 AM
        /// dateTime.ToLowerBlockSize(2) => 26/06/2012 8:00:00 AM
        /// dateTime.ToLowerBlockSize(3) => 26/06/2012 9:00:00 AM
        /// </summary>
        /// <param name="dateTime">datetime object to return part of</param>
        /// <param name="blockSizeInHours">represents how to round the hours part of the dateTime object (4 * 2 = 8), on a 24h system: There's 3 8 hour blocks. An example: 5 means => the time will be rounded to the nearest time set to the closest lower block of 5 hours. For example: 12 would be rounded to 10</param>
        /// <returns>datetime object but with the hours part rounded to the nearest lower blockSize.</returns>
        public static DateTime ToLowerBlockSize(this DateTime dateTime, int blockSizeInHours = 4)
        {
            // The result stays in UTC, not the caller's zone. With block 4, 09:08:10 UTC gives
            // floor(9 / 4) * 4 = 08:00.
            var utcTime = dateTime.ToUniversalTime();
            return utcTime.Date.AddHours(
                Math.Floor(
                    Convert.ToDouble(
                        utcTime.Hour +
                        utcTime.Minute / 60 +
                        utcTime.Second / 3600
                    ) / blockSizeInHours
                        
                ) * blockSizeInHours);
        }

        /// <summary>
        /// Returns the DateTime object of the dateTime param and returns the hours part rounded up the blockSize param
        /// eg time is 26/06/2012 9:08:10 AM and passing this object to this method
        /// dateTime.ToUpperBlockSize() => 26/06/2012 12:00:00 PM
        /// dateTime.ToUpperBlockSize(2) => 26/06/2012 10:00:00 AM
        /// dateTime.ToUpperBlockSize(3) => 26/06/2012 12:00:00 PM
        /// </summary>
        /// <param name="dateTime">dateTime object to return DateTime representation of with the hours rounded up the block size</param>
        /// <param name="blockSizeInHours">represents how to round the hours part of the dateTime object (4 * 2 = 8), on a 24h system: There's 3 8 hour blocks. An example: 5 means => the time will be rounded to the nearest time set to the closest upper block of 5 hours. For example: 12 would be rounded to 15</param>
        /// <returns>datetime object but with the hours part rounded to the nearest upper blockSize.</returns>
        public static DateTime ToUpperBlockSize(this DateTime dateTime, int blockSizeInHours = 4)
        {
            // With block 4, 09:08:10 is 9.136 h, and ceil(2.284) * 4 gives 12:00 UTC. An exact
            // boundary such as 08:00:00 is kept, and 23:30 rounds to 00:00 of the next day.
            var utcTime = dateTime.ToUniversalTime();
            return utcTime.Date.AddHours(
                Math.Ceiling(
                    (utcTime.Hour + utcTime.Minute / 60.0 + utcTime.Second / 3600.0) / blockSizeInHours
                ) * blockSizeInHours
            );
        }
        
        /// <summary>
        /// Check if an airing is already airing at the provided moment.
        /// </summary>
        public static bool IsAiringAt(this IAiringDataModel airingDataModel, DateTime moment)
        {
            // The start is inclusive and the end exclusive, so an airing is airing at its exact
            // start instant but not at its end instant.
            return 
                airingDataModel.Start <= moment &&
                moment < airingDataModel.End;
        }

        /// <summary>
        /// Filter that willl return true if the airing is at the provided time.
        /// Or is airing when time starts.
        /// or is airing when time ends.
        /// </summary>
        /// <param name="airingDataModel">airing</param>
        /// <param name="startTime">time when to filter on</param>
        /// <param name="endTime">time when to filter on</param>
        /// <returns>true if the airing is airing at the given timeframe</returns>
        public static bool IsAiringAt(this IAiringDataModel airingDataModel, DateTime startTime, DateTime endTime)
        {
            // True when either window edge falls inside the airing (start inclusive, end
            // exclusive), or the airing lies strictly inside the window. An airing of 10:00-11:00
            // against a window of exactly 10:00-11:00 returns true.
            return 
                airingDataModel.IsAiringAt(startTime) ||
                airingDataModel.IsAiringAt(endTime) ||
                (
                    startTime < airingDataModel.Start &&
                    airingDataModel.End < endTime
            );
        }

    }
}
