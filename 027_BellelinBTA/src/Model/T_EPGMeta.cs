/*
 * Holds a list of program-schedule pairs; the constants name the Program and Schedule items of
 * each pair.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_EPGMeta
    {
        public const string PropertyListItemProgram = "Program";
        public const string PropertyListItemSchedule = "Schedule";
        public List<MetaProgramSchedule> ProgramScheduleList { get; set; }
    }
}
