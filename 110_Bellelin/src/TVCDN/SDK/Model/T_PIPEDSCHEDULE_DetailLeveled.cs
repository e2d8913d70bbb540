using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents either the Program Data or Schedule Data based upon Program identifier/ Schedule identifier and detail level.
    /// </summary>
    public class T_PIPEDSCHEDULE_DetailLeveled
    {
        /// <summary>
        /// The serialized name starts lowercase, unlike the other property names in this model.
        /// </summary>
        public const string PropertyDetailLevelEPG = "detailLevelEPG";

        /// <summary>
        /// The DetailLevelEPG attribute indicates the level of detail requested by the service for a specified EPG program.
        /// This is useful as a reference where the same program can be referenced by multiple schedules and Simulcast events.You can thus look up the Program number as a key, and see what the most complete data you have for that Program is, while indexing based upon both program and schedule
        /// </summary>
        [DataMember(Name = PropertyDetailLevelEPG)]
        public virtual string DetailLevelEPG { get; set; }

        /// <summary>
        /// Both program data and schedule data are 8-digit numbers.
        /// </summary>
        public virtual string Data { get; set; }

        #region Program Properties

        /// <summary>
        /// Only program entries fill ProgramDetails, and only schedule entries fill
        /// ScheduleDetails.
        /// </summary>
        public virtual List<ProgramDetailv2> ProgramDetails { get; set; }

        #endregion


        #region Schedule Properties

        /// <summary>
        /// A consumer has to check which list is non-null to know which kind of entry it holds.
        /// </summary>
        public virtual List<ScheduleDetailv2> ScheduleDetails { get; set; }

        #endregion
    }
}
