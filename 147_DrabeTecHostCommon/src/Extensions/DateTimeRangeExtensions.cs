/*
 * Expands a date-time range into one value per day, counted forward from its start.
 */
using System;
using Bellelin.Core.Range;
using System.Collections.Generic;

namespace DrabeTec.Host.Common.Extensions;

public static class DateTimeRangeExtensions
{
    public static IEnumerable<DateTime> GetBetweenDates(this IRange<DateTime> dateTimeRange)
    {
        // Abs keeps the count positive when End is before Start, but the days are still added
        // forward from Start.
        var totalDays = Math.Abs((dateTimeRange.End - dateTimeRange.Start).TotalDays);

        var dateElements = new List<DateTime>();
        // The loop is inclusive and compares against fractional days: a range of 2.5 days gives
        // Start, Start plus one day and Start plus two days, each keeping Start's time of day;
        // equal ends give only Start.
        for (var i = 0; i <= totalDays; i++)
        {
            dateElements.Add(dateTimeRange.Start.AddDays(i));
        }

        return dateElements;
    }
}
