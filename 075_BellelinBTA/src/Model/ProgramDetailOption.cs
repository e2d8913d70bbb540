using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Option to describe your program further
	/// </summary>
	[DebuggerDisplay("{Name}")]
	public sealed class ProgramDetailOption
	{

		/// <summary>
		/// The constructor is private, so the static fields below are the only instances. Code can
		/// compare them by reference, and since Equals is not overridden, reference equality is the
		/// only equality they have.
		/// </summary>
		private ProgramDetailOption(string name, string value)
		{
			// A null name or value fails while the static fields are being initialised. That makes
			// the whole type unusable through a TypeInitializationException.
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Contains the undefined value
		/// </summary>
		public static readonly ProgramDetailOption Undefined = null;

		/// <summary>
		/// choice 1
		/// </summary>
		public static readonly ProgramDetailOption Option1 = new ProgramDetailOption("Option1", "Option 1");

		/// <summary>
		/// choice 2
		/// </summary>
		public static readonly ProgramDetailOption Option2 = new ProgramDetailOption("Option2", "Option 2");

		/// <summary>
		/// choice 3
		/// </summary>
		public static readonly ProgramDetailOption Option3 = new ProgramDetailOption("Option3", "Option 3");

		/// <summary>
		/// choice 4
		/// </summary>
		public static readonly ProgramDetailOption Option4 = new ProgramDetailOption("Option4", "Option 4");

		/// <summary>
		/// choice 5
		/// </summary>
		public static readonly ProgramDetailOption Option5 = new ProgramDetailOption("Option5", "Option 5");

		/// <summary>
		/// Lists all the possible values
		/// </summary>
		public static readonly IEnumerable<ProgramDetailOption> Values = new List<ProgramDetailOption>
		{
			Option1, Option2, Option3, Option4, Option5
		}.AsReadOnly();

		/// <summary>
		/// Value is the string used outside the library, for example "Option 1", and it contains a
		/// space. Name is the identifier shown by ToString and the debugger.
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// Gets the name
		/// </summary>
		public string Name { get; }

		/// <inheritdoc />
		public override string ToString() => nameof(ProgramDetailOption) + "." + Name;
	} //-->END CLASS DEFINITION ProgramDetailOption
} //-->END NAMESPACE Bellelin.BTA.Model
