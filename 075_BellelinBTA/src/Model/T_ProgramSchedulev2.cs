using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This is a list of program and schedule pairs that also carries two counts. List serialisers
	/// often ignore extra properties on a list type, so Airings and Programs may be dropped unless
	/// they are handled explicitly.
	/// </summary>
	public class T_ProgramSchedulev2 : List<T_ProgramSchedulev2.ProgramDataScheduleData>
	{
		internal const string PropertyAirings = "Airings";

		internal const string PropertyPrograms = "Programs";

		/// <summary>
		/// how many airings are in this super-document
		/// </summary>
		public int Airings { get; set; }

		/// <summary>
		/// How many programs are in this super-document
		/// </summary>
		public int Programs { get; set; }


		/// <summary>
		/// In each pair, ProgramData and ScheduleData use the same type, and either one may be
		/// null.
		/// </summary>
		public class ProgramDataScheduleData
		{
			internal const string PropertyProgramData = "ProgramData";
			internal const string PropertyScheduleData = "ScheduleData";
			/// <summary>
			/// Program Data
			/// </summary>
			public T_PIPEDSCHEDULE_DetailLeveled ProgramData { get; set; }
			/// <summary>
			/// Schduled data
			/// </summary>
			public T_PIPEDSCHEDULE_DetailLeveled ScheduleData { get; set; }
		}
	} //-->END CLASS DEFINITION T_ProgramSchedulev2
} //-->END NAMESPACE Bellelin.BTA.Model
