using System;
using System.Collections.Generic;
using System.Diagnostics;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	[DebuggerDisplay("{" + nameof(Name) + "}")]
	public sealed class T_AppTypeEnumerator
	{
		/// <summary>
		/// Undefined is null and is not in Values.
		/// </summary>
		public static readonly T_AppTypeEnumerator Undefined						= default;
		public static readonly T_AppTypeEnumerator Paid 		= new T_AppTypeEnumerator("Paid", "Paid");
		public static readonly T_AppTypeEnumerator Free 		= new T_AppTypeEnumerator("Free", "Free");
		/// <summary>
		/// Values must follow Paid and Free, because static fields are set in source order.
		/// </summary>
		public static readonly IEnumerable<T_AppTypeEnumerator> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_AppTypeEnumerator>(new T_AppTypeEnumerator[] { Paid, Free });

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
		private T_AppTypeEnumerator(string name, string value)
		{
			// Both name and value must be non-null.
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Returns the type name followed by the name.
		/// </summary>
		public override string ToString()
		{
			// For example, "T_AppTypeEnumerator.Free".
			return nameof(T_AppTypeEnumerator) + "." + this.Name;
		}
	}
}
