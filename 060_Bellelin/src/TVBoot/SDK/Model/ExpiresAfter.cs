/*
 * Describes an expiry as optional day, hour, minute and second parts that TimeSpan combines into
 * one duration.
 */
using System;

namespace Bellelin.TVBoot.SDK.Model
{
    public class ExpiresAfter
    {
        public ushort? Days { get; set; }

        public ushort? Hours { get; set; }

        public ushort? Minutes { get; set; }

        public ushort? Seconds { get; set; }

        public TimeSpan? TimeSpan
        {
            get
            {
                // Null only when all four parts are unset; missing parts count as zero and large
                // ones carry over, e.g. Hours 25 and Seconds 30 give 1.01:00:30.
                return
                    (Days.HasValue ||
                        Hours.HasValue ||
                        Minutes.HasValue ||
                        Seconds.HasValue)
                    ? new TimeSpan(
                                       Days.GetValueOrDefault(0),
                                       Hours.GetValueOrDefault(0),
                                       Minutes.GetValueOrDefault(0),
                                       Seconds.GetValueOrDefault(0))
                    : (TimeSpan?)null;
            }
        }
    }
}
