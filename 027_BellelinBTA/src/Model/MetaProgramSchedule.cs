/*
 * Pairs two T_PIPEDSCHEDULE_DetailLeveled values, one for programs and one for schedules, under
 * the serialized names Program and Schedule, which the constants repeat.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a pair of program data and schedule data.
    /// </summary>
    public class MetaProgramSchedule
    {
        public const string PropertyProgram = "Program";
        public const string PropertySchedule = "Schedule";

        [DataMember(Name = "Program")]
        public T_PIPEDSCHEDULE_DetailLeveled Program
        {
            get;
            set;
        }

        [DataMember(Name = "Schedule")]
        public T_PIPEDSCHEDULE_DetailLeveled Schedule
        {
            get;
            set;
        }
    }
}
