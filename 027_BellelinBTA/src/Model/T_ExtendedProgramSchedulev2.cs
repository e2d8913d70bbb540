/*
 * Second schedule shape. It has the same three server counts under the same names as
 * T_ExtendedProgramSchedule, but holds program and schedule data as paired entries in one list
 * instead of in two separate lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_ExtendedProgramSchedulev2
    {
        public const string PropertyAiringsCountByServer = "Airings";
        [DataMember(Name = PropertyAiringsCountByServer)]
        public int AiringsCountByServer
        {
            get;
            set;
        }

        public const string PropertyProgramsCountByServer = "Programs";
        [DataMember(Name = PropertyProgramsCountByServer)]
        public int ProgramsCountByServer
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a missing total stays null rather than 0.
        /// </summary>
        public const string PropertyTotalAiringsCountByServer = "TotalAirings";
        [DataMember(Name = PropertyTotalAiringsCountByServer)]
        public int? TotalAiringsCountByServer
        {
            get;
            set;
        }

        /// <summary>
        /// Names for the two halves of each pair; no attribute here uses them.
        /// </summary>
        public const string PropertyProgramData = "ProgramData";
        public const string PropertyScheduleData = "ScheduleData";
        public List<ProgramDataScheduleData> ProgramDataScheduleDataList
        {
            get;
            set;
        }

    }
}
