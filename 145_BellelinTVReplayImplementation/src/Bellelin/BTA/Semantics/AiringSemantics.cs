/*
 * Computes when an airing ends by adding its duration in minutes to its start time, for both the
 * schedule-detail and the airing record shapes.
 */
using System;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Semantics
{
    internal static class AiringSemantics
    {
        public static DateTime GetAiringEndTime(ScheduleDetailv2 scheduleDetail)
        {
            return scheduleDetail.ProgramStartTime.AddMinutes(scheduleDetail.DurationInMinutes);
        }

        public static DateTime GetAiringEndTime(Airing airingData)
        {
            return airingData.StartDateTime.AddMinutes(airingData.Duration);
        }
    }
}
