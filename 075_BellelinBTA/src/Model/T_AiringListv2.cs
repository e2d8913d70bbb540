/*
 * Second form of the airing list: besides the decimal version it carries a parent-document update
 * record, EPG metadata and a v2 schedule, and each of its four constants lines up with one of the
 * four properties.
 */
namespace Bellelin.BTA.Model
{
    public class T_AiringListv2
    {
        internal const string PropertyParentDocumentUpdate = "ParentDocumentUpdate";

        internal const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";

        internal const string PropertyMeta = "Meta";

        internal const string PropertyProgramScheduleData = "ProgramScheduleData";

        public T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }

        public decimal PipedScheduleDocumentVersion { get; set; }

        public T_EPGMeta Meta { get; set; }

        public T_ExtendedProgramSchedulev2 ProgramScheduleData { get; set; }
    }
}
