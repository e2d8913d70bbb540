/*
 * Holds one delta EPG entry: program patches and schedule patches of the kinds the text parser
 * produces, plus a version number. Each is stored under a DataMember name that a Property constant
 * mirrors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents the data class for DeltaEPG.
    /// </summary>
    public class T_DeltaEPG
    {
        public const string PropertyProgramPatch = "ProgramPatch";
        public const string PropertySchedulePatch = "SchedulePatch";
        public const string PropertyVersion = "Version";

        /// <summary>
        /// Both data headers are the same single newline character.
        /// </summary>
        public const string DataHeaderProgram = "\n";
        public const string DataHeaderSchedule = "\n";

        [DataMember(Name = "ProgramPatch")]
        public List<ProgramPatch> ProgramPatches
        {
            get;
            set;
        }

        [DataMember(Name = "SchedulePatch")]
        public List<SchedulePatch> SchedulePatches
        {
            get;
            set;
        }

        [DataMember(Name = "Version")]
        public UInt64 Version
        {
            get;
            set;
        }
    }
}
