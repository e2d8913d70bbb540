/*
 * Models rental item subtypes as a fixed set of instances instead of an enum. The private
 * constructor means only the four static fields exist, each with identical Name and Value text.
 * Values lists them in declaration order behind a read-only wrapper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.BTA.Model
{
	// http://msdn.microsoft.com/library/bb383979.aspx
	
	[System.Diagnostics.DebuggerDisplay("{Name}")]
	public sealed class T_OCI_Rental_ItemSubType
	{
		/// <summary>
		/// Never assigned, so it is null and absent from Values.
		/// </summary>
		public static readonly T_OCI_Rental_ItemSubType Undefined;
		
		public static readonly T_OCI_Rental_ItemSubType VOD = new T_OCI_Rental_ItemSubType("VOD", "VOD");
		public static readonly T_OCI_Rental_ItemSubType PPV = new T_OCI_Rental_ItemSubType("PPV", "PPV");
		public static readonly T_OCI_Rental_ItemSubType WWW = new T_OCI_Rental_ItemSubType("WWW", "WWW");
		public static readonly T_OCI_Rental_ItemSubType WG = new T_OCI_Rental_ItemSubType("WG", "WG");
		
		/// <summary>
		/// Declared after the four instances so they are already built when the array is filled;
		/// placed above them, it would hold nulls.
		/// </summary>
		public static readonly IEnumerable<T_OCI_Rental_ItemSubType> Values = new ReadOnlyCollection<T_OCI_Rental_ItemSubType>(new[]{
			VOD,
			PPV,
			WWW,
			WG,
		});
		

		
		#region Private data members

		// internal name of the enum as declared in the schema. 
		// This name is used for serialization and XML-parsing purpose
		internal string   Value { get; }
		
		public    string   Name  { get; }

		#endregion
		
		#region Constructors

		/// <summary>
		/// Both arguments must be non-null or ArgumentNullException is thrown.
		/// </summary>
		private T_OCI_Rental_ItemSubType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		#endregion
		
		#region ToString()

		public override string ToString()
		{
			return "T_OCI_Rental_ItemSubType." + Name;
		}

		#endregion
	}
}
