/*
 * Pairs one program entry with one schedule entry, both of them detail-leveled records, under the
 * serialized member names held in the two constants.
 */
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    public class MetaProgramSchedule
    {
        public const string PropertyProgram = "Program";
        public const string PropertySchedule = "Schedule";


        [DataMember(Name = PropertyProgram)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled Program { get; set; }

        [DataMember(Name = PropertySchedule)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled Schedule { get; set; }
    }
}
