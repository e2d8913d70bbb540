/*
 * Wraps one extended program schedule with a decimal document version; PropertyProgramSchedule
 * pairs with the ExtendedProgramSchedule property.
 */
namespace Bellelin.BTA.Model
{
    public class T_AiringList
    {
        internal const string PropertyPipedScheduleDocumentVersion = "PipedScheduleDocumentVersion";

        internal const string PropertyProgramSchedule = "ProgramSchedule";

        public decimal PipedScheduleDocumentVersion { get; set; }

        public T_ExtendedProgramSchedule ExtendedProgramSchedule { get; set; }
    }
}
