/*
 * Holds program data and schedule data as two T_PIPEDSCHEDULE_DetailLeveled values, each with an
 * internal name constant beside it.
 */
namespace Bellelin.BTA.Model
{
    public class ProgramDataScheduleData
    {
        internal const string PropertyProgramData = "ProgramData";

        internal const string PropertyScheduleData = "ScheduleData";


        public T_PIPEDSCHEDULE_DetailLeveled ProgramData { get; set; }

        public T_PIPEDSCHEDULE_DetailLeveled ScheduleData { get; set; }
    }
}
