/*
 * Version two of the schedule keeps the server counts as properties but holds program and schedule
 * data in one list of ProgramDataScheduleData entries instead of two lists.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_ExtendedProgramSchedulev2
    {
        internal const string PropertyAiringsCountByServer = "Airings";

        internal const string PropertyProgramsCountByServer = "Programs";

        internal const string PropertyTotalAiringsCountByServer = "TotalAirings";

        /// <summary>
        /// Neither constant matches a property name here; the single list property holds both kinds
        /// of data.
        /// </summary>
        internal const string PropertyProgramData = "ProgramData";

        internal const string PropertyScheduleData = "ScheduleData";

        public int AiringsCountByServer { get; set; }

        public int ProgramsCountByServer { get; set; }

        public int? TotalAiringsCountByServer { get; set; }

        public List<ProgramDataScheduleData> ProgramDataScheduleDataList { get; set; }
    }
}
