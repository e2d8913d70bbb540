using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	///////////////
	////   SCHEDULE_DETAIL_LEVELED
	///////////////


	public class T_PIPEDSCHEDULE_DetailLeveled
	{
		/// <summary>
		/// This is a lowercase wire name that is separate from the C# property name.
		/// </summary>
		internal const string PropertyDetailLevelEPG = "detailLevelEPG";

		/// <summary>
		/// Indication of the detail level used (usually not used anymore, replaced by xsi:type)
		/// </summary>
		public string DetailLevelEPG { get; set; }

		/// <summary>
		/// Obsolete, only required by TV Anywhere usecase and deprecated by then
		/// </summary>
		public string Data { get; set; }

		/// <summary>
		/// A list of programs (parent documents usually contain only 1 program)
		/// </summary>
		public List<ProgramDetailv2> ProgramDetails { get; set; }

		/// <summary>
		/// The schedule's airings (or much less often a single schedule)
		/// </summary>
		public List<ScheduleDetailv2> ScheduleDetails { get; set; }
	} //-->END CLASS DEFINITION T_PIPEDSCHEDULE_DetailLeveled
} //-->END NAMESPACE Bellelin.BTA.Model
