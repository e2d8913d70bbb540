using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Bellelin.BTA.Model
{
	[DebuggerDisplay("{" + nameof(Name) + "}")]
	public sealed class EPGUpdateStatus
	{
		public static readonly EPGUpdateStatus Undefined						= default;
		/// <summary>
		/// Empty wraps an empty string and is a real member. Undefined is null and is not in
		/// Values.
		/// </summary>
		public static readonly EPGUpdateStatus Empty 		= new EPGUpdateStatus("Empty", String.Empty);
		public static readonly EPGUpdateStatus None 		= new EPGUpdateStatus("None", "None");
		public static readonly EPGUpdateStatus Incomplete 	= new EPGUpdateStatus("Incomplete", "Incomplete");
		public static readonly EPGUpdateStatus Complete 	= new EPGUpdateStatus("Complete", "Complete");
		public static readonly EPGUpdateStatus Failed 		= new EPGUpdateStatus("Failed", "Failed");

		/// <summary>
		/// Values must stay below the members it lists, because static fields are set in source
		/// order.
		/// </summary>
		public static readonly IEnumerable<EPGUpdateStatus> Values = new System.Collections.ObjectModel.ReadOnlyCollection<EPGUpdateStatus>(new EPGUpdateStatus[] { Empty, None, Incomplete, Complete, Failed });

		/// <summary>
		/// property to store the value
		/// </summary>
		internal string Value { get; }

		/// <summary>
		/// property to store the name
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// private object constructor to keep the enumeration type safe
		/// </summary>
		private EPGUpdateStatus(string name, string value)
		{
			// A value of String.Empty is allowed here. Only null is rejected.
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Returns the type name followed by the name.
		/// </summary>
		public override string ToString()
		{
			// For example, "EPGUpdateStatus.Complete".
			return nameof(EPGUpdateStatus) + "." + this.Name;
		}
	}
}
