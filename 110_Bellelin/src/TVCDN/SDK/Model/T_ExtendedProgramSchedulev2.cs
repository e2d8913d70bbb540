using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// This holds both the per-file counts and the repeated program/schedule pairs.
    /// </summary>
    public class T_ExtendedProgramSchedulev2
    {
        #region Constants
        /// <summary>
        /// This attribute indicates the total number of airings in the current XML file.       
        /// </summary>
        public const string PropertyAiringsCountByServer = "Airings";
        /// <summary>
        /// This attribute indicates the total number of programs in the current XML file.        
        /// </summary>
        public const string PropertyProgramsCountByServer = "Programs";
        /// <summary>
        /// This attribute indicates the total number of airings.
        /// This attribute will be used at the time of intiatal load where in we only load to memory based on range.        
        /// Attribute name changed from TotalAriningCountByServer to TotalAirings        
        /// </summary>
        public const string PropertyTotalAiringsCountByServer = "TotalAirings";

        /// <summary>
        /// These names match ProgramDataScheduleData's constants and must stay identical to them.
        /// </summary>
        public const string PropertyProgramData = "ProgramData";
        public const string PropertyScheduleData = "ScheduleData";
        #endregion


        #region Properties

        /// <summary>
        /// These counts are not nullable, so a missing attribute reads as zero.
        /// </summary>
        [DataMember(Name = PropertyAiringsCountByServer)]
        public virtual int AiringsCountByServer { get; set; }
        [DataMember(Name = PropertyProgramsCountByServer)]
        public virtual int ProgramsCountByServer { get; set; }
        /// <summary>
        /// This is nullable. Null means the server sent no total, which differs from a total of
        /// zero.
        /// </summary>
        [DataMember(Name = PropertyTotalAiringsCountByServer)]
        public virtual int? TotalAiringsCountByServer { get; set; }
        /// <summary>
        /// Repeated list of both Program Data and Schedule Data based upon Schedule and Program identifiers and detail levels.        
        /// </summary>
        public virtual List<ProgramDataScheduleData> ProgramDataScheduleDataList { get; set; }

        #endregion
    }
}
