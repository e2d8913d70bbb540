using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the T_ExtendedProgramSchedulev2
    /// </summary>
    public class T_ExtendedProgramSchedulev2
    {
        #region [ Constants ]

        /// <summary>
        /// Defines the PropertyAiringsCountByServer
        /// </summary>
        public const string PropertyAiringsCountByServer = "Airings";

        /// <summary>
        /// Defines the PropertyProgramsCountByServer
        /// </summary>
        public const string PropertyProgramsCountByServer = "Programs";

        /// <summary>
        /// Defines the PropertyTotalAiringsCountByServer
        /// </summary>
        public const string PropertyTotalAiringsCountByServer = "TotalAirings";

        /// <summary>
        /// Defines the PropertyProgramData
        /// </summary>
        public const string PropertyProgramData = "ProgramData";

        /// <summary>
        /// Defines the PropertyScheduleData
        /// </summary>
        public const string PropertyScheduleData = "ScheduleData";

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Gets or sets the AiringsCountByServer
        /// </summary>
        [DataMember(Name = PropertyAiringsCountByServer)]
        public int AiringsCountByServer { get; set; }

        /// <summary>
        /// Gets or sets the ProgramsCountByServer
        /// </summary>
        [DataMember(Name = PropertyProgramsCountByServer)]
        public int ProgramsCountByServer { get; set; }

        /// <summary>
        /// Gets or sets the number of total airings
        /// </summary>
        [DataMember(Name = PropertyTotalAiringsCountByServer)]
        public int? TotalAiringsCountByServer { get; set; }

        /// <summary>
        /// List of program data and schedule data
        /// </summary>
        public List<ProgramDataScheduleData> ProgramDataScheduleDataList { get; set; }

        #endregion
    }
}
