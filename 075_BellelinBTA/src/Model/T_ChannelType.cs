using System;
using System.Collections.Generic;
using System.Diagnostics;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// The debugger shows only Name, such as "BARK", not the ToString form.
	/// </summary>
	[DebuggerDisplay("{" + nameof(Name) + "}")]
	public sealed class T_ChannelType
	{
		/// <summary>
		/// Undefined is null, because default of a class is null. So it is not in Values, and any
		/// comparison with it is a null check.
		/// </summary>
		public static readonly T_ChannelType Undefined						= default;
		public static readonly T_ChannelType BARK 		= new T_ChannelType("BARK", "BARK");
		public static readonly T_ChannelType DTV 		= new T_ChannelType("DTV", "DTV");
		public static readonly T_ChannelType MUS 		= new T_ChannelType("MUS", "MUS");
		public static readonly T_ChannelType PPV 		= new T_ChannelType("PPV", "PPV");
		public static readonly T_ChannelType VC 		= new T_ChannelType("VC", "VC");
		public static readonly T_ChannelType PREM 		= new T_ChannelType("PREM", "PREM");
		/// <summary>
		/// Static fields are set in source order, so Values must stay below the members it lists or
		/// it would hold nulls. The list is read-only and excludes Undefined.
		/// </summary>
		public static readonly IEnumerable<T_ChannelType> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_ChannelType>(new T_ChannelType[] { BARK, DTV, MUS, PPV, VC, PREM });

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
		private T_ChannelType(string name, string value)
		{
			// Name is the public label, and Value is the internal string used elsewhere in this
			// assembly. Neither may be null.
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Returns the type name followed by the name.
		/// </summary>
		public override string ToString()
		{
			// For example, "T_ChannelType.BARK".
			return nameof(T_ChannelType) + "." + this.Name;
		}
	}
}
