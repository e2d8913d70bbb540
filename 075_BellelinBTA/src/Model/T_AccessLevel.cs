using System;
using System.Collections.Generic;
using System.Diagnostics;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// The debugger shows Name, such as "Level2".
	/// </summary>
	[DebuggerDisplay("{" + nameof(Name) + "}")]
	public sealed class T_AccessLevel
	{
		/// <summary>
		/// Undefined is null, so it is neither a level nor part of Values.
		/// </summary>
		public static readonly T_AccessLevel Undefined						= default;
		public static readonly T_AccessLevel Level0 		= new T_AccessLevel("Level0", 0);
		public static readonly T_AccessLevel Level1 		= new T_AccessLevel("Level1", 1);
		public static readonly T_AccessLevel Level2 		= new T_AccessLevel("Level2", 2);
		public static readonly T_AccessLevel Level3 		= new T_AccessLevel("Level3", 3);
		/// <summary>
		/// The levels are listed in ascending order of their integer Value, from 0 to 3. Values
		/// must stay declared after them.
		/// </summary>
		public static readonly IEnumerable<T_AccessLevel> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_AccessLevel>(new T_AccessLevel[] { Level0, Level1, Level2, Level3 });

		/// <summary>
		/// property to store the value
		/// </summary>
		internal int Value { get; }

		/// <summary>
		/// property to store the name
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// private object constructor to keep the enumeration type safe
		/// </summary>
		private T_AccessLevel(string name, int value)
		{
			// Only the name can be null-checked, because Value is a plain int.
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value;
		}

		/// <summary>
		/// Returns the type name followed by the name.
		/// </summary>
		public override string ToString()
		{
			// For example, "T_AccessLevel.Level3".
			return nameof(T_AccessLevel) + "." + this.Name;
		}
	}
}
