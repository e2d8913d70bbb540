using System;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Core
{
    public static class ExtensionMethods
    {
        public static string ToUTCString(this DateTime dateTime)
        {
            // Seventeen digits with no separators or zone marker, so the text always means UTC and
            // sorts in time order; a Local value is converted, an Unspecified one is treated as
            // local.
            return dateTime.ToUniversalTime().ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// Expects exactly the 17-digit layout written by ToUTCString; shorter input throws from
        /// Substring and non-digits throw from int.Parse.
        /// </summary>
        public static DateTime FromUTCDateString(this string date)
        {
            return new DateTime(int.Parse(date.Substring(0,4)),
                 int.Parse(date.Substring(4,2)),
                 int.Parse(date.Substring(6,2)),
                 int.Parse(date.Substring(8,2)),
                 int.Parse(date.Substring(10,2)),
                 int.Parse(date.Substring(12,2)),
                 int.Parse(date.Substring(14,3)),
                 DateTimeKind.Utc).ToLocalTime();
        }

        public static DateTime ToLowerBlockSize(this DateTime dateTime, int blockSizeInHours = 4)
        {
            DateTime utcDateTime = dateTime.ToUniversalTime();
            // Rounds down to the block start from the hour only, e.g. 09:45 UTC with 4-hour blocks
            // gives 08:00 UTC.
            return utcDateTime.Date.AddHours(Math.Floor(utcDateTime.Hour / (double)blockSizeInHours) * blockSizeInHours);
        } 

        public static DateTime ToUpperBlockSize(this DateTime dateTime, int blockSizeInHours = 4)
        {
            DateTime utcDateTime = dateTime.ToUniversalTime();
            // Includes minutes and seconds so any time past a boundary rounds up, e.g. 08:00:01
            // gives 12:00 while 08:00 stays 08:00; 23:30 gives the next day's 00:00.
            return utcDateTime.Date.AddHours(Math.Ceiling((utcDateTime.Hour + (utcDateTime.Minute / 60d) + (utcDateTime.Second / 3600d)) / blockSizeInHours) * blockSizeInHours);
        }

        public static bool IsAiringAt(this IAiringDataModel airingDataModel, DateTime moment)
        {
            // The start is inclusive and the end exclusive, so a broadcast is airing at the exact
            // moment it starts but not at the moment it ends.
            return airingDataModel.Start <= moment && moment < airingDataModel.End;
        }

        public static bool IsAiringAt(this IAiringDataModel airingDataModel, DateTime startTime, DateTime endTime)
        {
            // Covers broadcasts overlapping either end of the period or lying fully inside it; one
            // that exactly matches the period is counted, as it is airing at the period's start.
            return airingDataModel.IsAiringAt(startTime) || airingDataModel.IsAiringAt(endTime) || (startTime < airingDataModel.Start && airingDataModel.End < endTime);
        }
    }
}
