/*
 * Pairs program data and schedule data, each a T_PIPEDSCHEDULE_DetailLeveled, under the serialized
 * names ProgramData and ScheduleData; the constants hold the same names for code that refers to
 * them as strings.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the program data together with the schedule data.
    /// </summary>
    public class ProgramDataScheduleData
    {
        public const string PropertyProgramData = "ProgramData";
        public const string PropertyScheduleData = "ScheduleData";

        [DataMember(Name = "ProgramData")]
        public T_PIPEDSCHEDULE_DetailLeveled ProgramData
        {
            get;
            set;
        }

        [DataMember(Name = "ScheduleData")]
        public T_PIPEDSCHEDULE_DetailLeveled ScheduleData
        {
            get;
            set;
        }
    }
}
