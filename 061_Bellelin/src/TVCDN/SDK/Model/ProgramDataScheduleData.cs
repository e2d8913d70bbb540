/*
 * Pairs program data with schedule data, each held as a detail-leveled piped schedule. Serialized
 * names come from the constants.
 */
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    public class ProgramDataScheduleData
    {
        #region [ Constants ]

        /// <summary>
        /// The constants are the DataMember names, which keeps the property names and the wire
        /// names separate.
        /// </summary>
        public const string PropertyProgramData = @"ProgramData";
        public const string PropertyScheduleData = @"ScheduleData";

        #endregion

        #region [ Properties ]

        [DataMember(Name = PropertyProgramData)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled ProgramData { get; set; }

        [DataMember(Name = PropertyScheduleData)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled ScheduleData { get; set; }

        #endregion
    }
}
