using System;
using System.Collections.Generic;
using System.Diagnostics;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	[DebuggerDisplay("{" + nameof(Name) + "}")]
	public sealed class T_TypeOfRedirectionLink
	{
		/// <summary>
		/// Undefined is null and does not appear in Values.
		/// </summary>
		public static readonly T_TypeOfRedirectionLink Undefined						= default;
		public static readonly T_TypeOfRedirectionLink CAT 		= new T_TypeOfRedirectionLink("CAT", "CAT");
		public static readonly T_TypeOfRedirectionLink VOD 		= new T_TypeOfRedirectionLink("VOD", "VOD");
		public static readonly T_TypeOfRedirectionLink WWW 		= new T_TypeOfRedirectionLink("WWW", "WWW");
		/// <summary>
		/// Values must stay declared after CAT, VOD and WWW, because static fields are set in
		/// source order.
		/// </summary>
		public static readonly IEnumerable<T_TypeOfRedirectionLink> Values = new System.Collections.ObjectModel.ReadOnlyCollection<T_TypeOfRedirectionLink>(new T_TypeOfRedirectionLink[] { CAT, VOD, WWW });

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
		private T_TypeOfRedirectionLink(string name, string value)
		{
			// Name and Value may not be null. Value is internal and kept apart from the public
			// Name.
			this.Name = name ?? throw new ArgumentNullException(nameof(name));
			this.Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Returns the type name followed by the name.
		/// </summary>
		public override string ToString()
		{
			// For example, "T_TypeOfRedirectionLink.WWW".
			return nameof(T_TypeOfRedirectionLink) + "." + this.Name;
		}
	}
}
