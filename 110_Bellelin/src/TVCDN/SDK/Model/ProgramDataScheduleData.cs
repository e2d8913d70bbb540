/*
 * Holds one program data record and one schedule data record side by side, both of them
 * detail-leveled, under the serialized names kept in the constants.
 */
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    public class ProgramDataScheduleData
    {
        public const string PropertyProgramData = "ProgramData";
        public const string PropertyScheduleData = "ScheduleData";


        [DataMember(Name = PropertyProgramData)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled ProgramData { get; set; }

        [DataMember(Name = PropertyScheduleData)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled ScheduleData { get; set; }
    }
}
