namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Describes a program patch
	/// </summary>
	public class ProgramPatch
	{

		/// <summary>
		/// Describes the type of patch
		/// </summary>
		public ProgramPatchType Type { get; set; }

		/// <summary>
		/// Reference of the program to update or add
		/// </summary>
		public string Reference { get; set; }

		/// <summary>
		/// Duration in minutes of the program (if only duration is changed)
		/// </summary>
		public int? DurationTimeInMinutes { get; set; }

		/// <summary>
		/// The program if we update (type = cpf) or add (type = ap) the complete program
		/// </summary>
		public ProgramDetail ProgramDetail { get; set; }
	} //-->END CLASS DEFINITION ProgramPatch
} //-->END NAMESPACE Bellelin.BTA.Model
