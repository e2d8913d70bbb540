namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This holds the program schedules, one per language. The two names below label its program
	/// and schedule items.
	/// </summary>
	public class T_EPGMeta
	{

		/// <summary>
		/// List containing available ProgramScheduleList per language
		/// </summary>
		/// <remarks>List Element</remarks>
		public System.Collections.Generic.List<MetaProgramSchedule> ProgramScheduleList { get; set; }

        internal const string PropertyListItemProgram = "Program";
        internal const string PropertyListItemSchedule = "Schedule";
    } //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
