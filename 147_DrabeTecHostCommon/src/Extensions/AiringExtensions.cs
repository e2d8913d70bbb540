/*
 * Formats an airing's start and end as a span such as 14:05 - 15:30, and returns null for a null
 * airing.
 */
using System;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Host.Common.Extensions;

public static class AiringExtensions
{
    public static string GetAirTime(this IAiring airing)
    {
        if (airing is null)
            return null;

        // Formats the clock time exactly as stored, with no time zone conversion.
        static string FormatTime(DateTime time) => time.ToString("HH:mm");

        var startTime = FormatTime(airing.Start);
        var endTime = FormatTime(airing.End);

        return $"{startTime} - {endTime}";
    }
}
