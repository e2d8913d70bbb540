/*
 * Pairs a program and a schedule, both as T_PIPEDSCHEDULE_DetailLeveled, with an internal name
 * constant for each.
 */
namespace Bellelin.BTA.Model
{
    public class MetaProgramSchedule
    {
        internal const string PropertyProgram = "Program";

        internal const string PropertySchedule = "Schedule";


        public T_PIPEDSCHEDULE_DetailLeveled Program { get; set; }

        public T_PIPEDSCHEDULE_DetailLeveled Schedule { get; set; }
    }
}
