/*
 * Carries one schedule as separate program and schedule lists plus counts; Airings and Programs
 * are plain ints set on their own, not computed from the lists.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_ExtendedProgramSchedule
    {
        internal const string PropertyAirings = "Airings";

        internal const string PropertyPrograms = "Programs";

        internal const string PropertyTotalAirings = "TotalAirings";

        /// <summary>
        /// These two header constants pair with no property, unlike the Property constants above.
        /// </summary>
        internal const string DataHeaderProgram = "PROGRAM";

        internal const string DataHeaderSchedule = "SCHEDULE";

        public int Airings { get; set; }

        public int Programs { get; set; }

        public int? TotalAirings { get; set; }

        public List<ProgramDetail> ProgramDetails { get; set; }

        public List<ScheduleDetail> ScheduleDetails { get; set; }
    }
}
