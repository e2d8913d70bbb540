/*
 * Extended program schedule holding airing and program counts, an optional total airing count, and
 * separate lists of program and schedule details. The PROGRAM and SCHEDULE header strings are kept
 * alongside.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{

    public class T_ExtendedProgramSchedule
    {
        public const string PropertyAirings = "Airings";
        [DataMember(Name = PropertyAirings)]
        public int Airings { get; set; }

        public const string PropertyPrograms = "Programs";
        [DataMember(Name = PropertyPrograms)]
        public int Programs { get; set; }

        public const string PropertyTotalAirings = "TotalAirings";
        [DataMember(Name = PropertyTotalAirings)]
        public int? TotalAirings { get; set; }

        public const string DataHeaderProgram = "PROGRAM";

        /// <summary>
        /// The detail lists have no DataMember attribute and start null.
        /// </summary>
        public List<ProgramDetail> ProgramDetails { get; set; }

        public const string DataHeaderSchedule = "SCHEDULE";
        public List<ScheduleDetail> ScheduleDetails { get; set; }
    }
}
