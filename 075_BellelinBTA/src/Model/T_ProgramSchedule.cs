namespace Bellelin.BTA.Model
{
	/// <summary>
	/// These are counts only, and nothing here ties them to any list, so they can disagree with the
	/// real number of items.
	/// </summary>
	public class T_ProgramSchedule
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

	} //-->END CLASS DEFINITION T_ProgramSchedule
} //-->END NAMESPACE Bellelin.BTA.Model
