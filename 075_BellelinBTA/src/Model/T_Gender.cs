/*
 * Models gender as a fixed set of instances instead of an enum. The private constructor means only
 * the three static fields exist, each pairing a display Name with a schema Value, and Values lists
 * them in declaration order behind a read-only wrapper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
	// http://msdn.microsoft.com/library/bb383979.aspx
	
	[System.Diagnostics.DebuggerDisplay("{Name}")]
	public sealed class T_Gender
	{
		/// <summary>
		/// Never assigned, so it is null and absent from Values.
		/// </summary>
		public static readonly T_Gender Undefined;
		
		public static readonly T_Gender NotDefined  = new T_Gender("NotDefined", "");
		public static readonly T_Gender Male        = new T_Gender("Male"      , "m");
		public static readonly T_Gender Female      = new T_Gender("Female"    , "f");
		
		/// <summary>
		/// Declared after the three instances so they are already built when the array is filled;
		/// moved above them, it would capture nulls.
		/// </summary>
		public static readonly IEnumerable<T_Gender> Values = new ReadOnlyCollection<T_Gender>(new[]{
			NotDefined,
			Male,
			Female,
		});
		

		
		#region Private data members

		// internal name of the enum as declared in the schema. 
		// This name is used for serialization and XML-parsing purpose
		internal string   Value { get; }
		
		public    string   Name  { get; }

		#endregion
		
		#region Constructors

		/// <summary>
		/// Both arguments must be non-null; an empty string, as NotDefined passes, is allowed.
		/// </summary>
		private T_Gender(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		#endregion
		
		#region ToString()

		public override string ToString()
		{
			return "T_Gender." + Name;
		}

		#endregion
	}
}
