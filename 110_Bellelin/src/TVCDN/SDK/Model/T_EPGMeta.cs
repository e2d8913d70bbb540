using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Program and schedule metadata        
    /// </summary>
    public class T_EPGMeta
    {
        #region Constants

        /// <summary>
        /// These are the element names for list items. The list property itself has no DataMember
        /// name.
        /// </summary>
        public const string PropertyListItemProgram = "Program";
        public const string PropertyListItemSchedule = "Schedule";

        #endregion


        #region Properties

        /// <summary>
        /// Array of Program and schedule meta data 
        /// </summary>
        public virtual List<MetaProgramSchedule> ProgramScheduleList { get; set; }

        #endregion
    }
}
