using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the data of program data or schedule.
    /// </summary>
    public class T_PIPEDSCHEDULE_DetailLeveled
    {
        public const string PropertyDetailLevelEPG = "detailLevelEPG";

        [DataMember(Name = "detailLevelEPG")]
        public string DetailLevelEPG
        {
            get;
            set;
        }

        public string Data
        {
            get;
            set;
        }

        //  A list of program details.
        public List<ProgramDetailv2> ProgramDetails
        {
            get;
            set;
        }

        // A list of schedule details.
        public List<ScheduleDetailv2> ScheduleDetails
        {
            get;
            set;
        }
    }
}
