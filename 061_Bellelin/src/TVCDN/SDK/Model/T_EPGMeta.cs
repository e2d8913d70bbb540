/*
 * Holds the EPG metadata as a list of program and schedule pairs. The constants give the element
 * names for each item's Program and Schedule parts.
 */
using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
    public class T_EPGMeta
    {
        #region [ Constants ]

        public const string PropertyListItemProgram = "Program";
        public const string PropertyListItemSchedule = "Schedule";

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Program Schedule list provided
        /// </summary>
        public List<MetaProgramSchedule> ProgramScheduleList { get; set; }

        #endregion
    }
}
