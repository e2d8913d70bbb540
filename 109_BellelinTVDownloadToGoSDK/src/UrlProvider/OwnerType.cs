/*
 * Closed set of owner types, HouseHold and Individual, with the private constructor allowing no
 * others. Instances compare by reference, ToString gives forms such as "OwnerType.HouseHold", and
 * the internal Value is hidden from callers.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public sealed class OwnerType
	{
		private OwnerType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public static readonly OwnerType Undefined = null;
		public static readonly OwnerType HouseHold = new OwnerType(nameof(HouseHold), "HOUSEHOLD");
		public static readonly OwnerType Individual = new OwnerType(nameof(Individual), "INDIVIDUAL");

		/// <summary>
		/// Placed after both instances because of static initialization order; Undefined is null
		/// and is therefore excluded.
		/// </summary>
		public static readonly IEnumerable<OwnerType> Values = new ReadOnlyCollection<OwnerType>(new OwnerType[] { HouseHold, Individual });

		public string Name { get; }

		internal string Value { get; }

		public override string ToString()
		{
			return nameof(OwnerType) + "." + Name;
		}
	}
}
