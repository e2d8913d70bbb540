/*
 * Pairs a program block with a schedule block, each held as a detail-leveled piped schedule.
 * DataMember names come from the class constants.
 */
using System.Runtime.Serialization;

namespace Bellelin.TVCDN.SDK.Model
{
    public class MetaProgramSchedule
    {
        #region [ Constants ]

        /// <summary>
        /// These constants feed the DataMember names, so renaming a property does not change the
        /// serialized name.
        /// </summary>
        public const string PropertyProgram = @"Program";
        public const string PropertySchedule = @"Schedule";

        #endregion

        #region [ Properties ]

        [DataMember(Name = PropertyProgram)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled Program { get; set; }

        [DataMember(Name = PropertySchedule)]
        public virtual T_PIPEDSCHEDULE_DetailLeveled Schedule { get; set; }

        #endregion
    }
}
