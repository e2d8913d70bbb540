/*
 * Converts a TimeSpan to months, using an average month of 365.25/12 days.
 */
using System;

namespace Bellelin.TV.Application.Services
{
    internal static class TimeSpanExtension
    {
        public static double TotalMonths(this TimeSpan timeSpan)
        {
            return timeSpan.TotalDays / 30.4375;
        }
    }
}
