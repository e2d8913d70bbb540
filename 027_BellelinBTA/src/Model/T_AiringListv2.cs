/*
 * Second airing list shape. Besides the document version it carries a parent document update and
 * an EPG meta block. Its schedule data is the v2 schedule type, which holds programs and schedules
 * as paired entries in one list.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_AiringListv2
    {
        public const string PropertyParentDocumentUpdate = "ParentDocumentUpdate";
        [DataMember(Name = PropertyParentDocumentUpdate)]
        public T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }

        public const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";
        [DataMember(Name = PropertyPipedScheduleDocumentVersion)]
        public decimal PipedScheduleDocumentVersion { get; set; }

        public const string PropertyMeta = "Meta";
        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; set; }

        public const string PropertyProgramScheduleData = "ProgramScheduleData";
        [DataMember(Name = PropertyProgramScheduleData)]
        public T_ExtendedProgramSchedulev2 ProgramScheduleData { get; set; }
    }
}
