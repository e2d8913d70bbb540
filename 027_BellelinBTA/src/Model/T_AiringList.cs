/*
 * Full airing list: a decimal document version and the extended program schedule, which is exposed
 * under the name ProgramSchedule rather than under its property name.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_AiringList
    {
        public const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";
        [DataMember(Name = PropertyPipedScheduleDocumentVersion)]
        public decimal PipedScheduleDocumentVersion { get; set; }

        public const string PropertyProgramSchedule = "ProgramSchedule";
        [DataMember(Name = PropertyProgramSchedule)]
        public T_ExtendedProgramSchedule ExtendedProgramSchedule { get; set; }
    }
}
