namespace Bellelin.BTA.Model
{

	/// <summary>
	/// This wraps a single program document under the name "Program".
	/// </summary>
	public class T_ProgramMeta
	{
		internal const string PropertyProgram = "Program";

		/// <summary>
		/// Program may be null; nothing here requires it.
		/// </summary>
		public T_PIPEDSCHEDULE_DetailLeveled Program { get; set; }

	} //-->END CLASS DEFINITION T_ProgramMeta
} //-->END NAMESPACE Bellelin.BTA.Model
