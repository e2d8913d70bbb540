/*
 * Program details in which every value is optional. The key, duration and start time are stored
 * with no null or range checks.
 */
using System;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model
{
    public class Program
    {
        public Program(string programKey, TimeSpan? duration, DateTime? startTime)
        {
            ProgramKey = programKey;
            Duration = duration;
            StartTime = startTime;
        }

        public string ProgramKey { get; }
        public TimeSpan? Duration { get; }
        public DateTime? StartTime { get; }
    }
}
