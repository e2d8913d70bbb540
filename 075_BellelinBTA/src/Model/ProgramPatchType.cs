using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Type of the patch
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class ProgramPatchType
	{
		/// <summary>
		/// The constructor is private, so only the three instances below exist. Equality is by
		/// reference.
		/// </summary>
		private ProgramPatchType(string name, string value)
		{
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Contains the undefined value
		/// </summary>
		public static readonly ProgramPatchType Undefined = null;

		/// <summary>
		/// Describes a changed duration of a program
		/// </summary>
		public static readonly ProgramPatchType ChangeProgramDuration = new ProgramPatchType("ChangeProgramDuration", "cpd");

		// ReSharper disable once StringLiteralTypo
		/// <summary>
		/// Describes a changed program
		/// </summary>
		public static readonly ProgramPatchType ChangeProgramFull = new ProgramPatchType("ChangeProgramFull", "cpf");

		/// <summary>
		/// Describes a new program
		/// </summary>
		public static readonly ProgramPatchType AddProgram = new ProgramPatchType("AddProgram", "ap");

		/// <summary>
		/// Lists all the possible values
		/// </summary>
		public static readonly IEnumerable<ProgramPatchType> Values = new List<ProgramPatchType>
		{
			ChangeProgramDuration, ChangeProgramFull, AddProgram
		}.AsReadOnly();


		/// <summary>
		/// Value holds the short code, such as "cpd", "cpf" or "ap". ProgramPatch's own comment
		/// refers to these codes, so changing one breaks that contract.
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// Gets the name
		/// </summary>
		public string Name { get; }

		/// <inheritdoc />
		public override string ToString() => nameof(ProgramPatchType) + "." + Name;
	} //-->END CLASS DEFINITION
} //-->END NAMESPACE Bellelin.BTA.Model
