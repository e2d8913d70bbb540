/*
 * Holds one block of piped schedule data: a detail-level tag, the raw Data text, and lists of
 * program and schedule details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    public class T_PIPEDSCHEDULE_DetailLeveled
    {
        #region [ Fields ]

        public const string PropertyDetailLevelEPG = "detailLevelEPG";

        #endregion

        #region [ Properties ]

        /// <summary>
        /// This is a string rather than an EPGDetailLevel instance, so any value is kept as
        /// received.
        /// </summary>
        [DataMember(Name = PropertyDetailLevelEPG)]
        public virtual string DetailLevelEPG { get; set; }

        public virtual string Data { get; set; }

        /// <summary>
        /// The lists start as null until assigned.
        /// </summary>
        public virtual List<ProgramDetailv2> ProgramDetails { get; set; }

        public virtual List<ScheduleDetailv2> ScheduleDetails { get; set; }

        #endregion
    }
}
