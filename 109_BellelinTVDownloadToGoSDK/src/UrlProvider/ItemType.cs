/*
 * Closed set of item types: the private constructor limits instances to VOD, NPVR and CUTV.
 * ToString builds forms such as "ItemType.VOD" from Name, while the internal Value stays hidden
 * from SDK callers.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public sealed class ItemType
	{
		private ItemType(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public static readonly ItemType Undefined = null;
		public static readonly ItemType VOD = new ItemType(nameof(VOD), "VOD");
		public static readonly ItemType NPVR = new ItemType(nameof(NPVR), "NPVR");
		public static readonly ItemType CUTV = new ItemType(nameof(CUTV), "CUTV");

		/// <summary>
		/// Declared after the instances it lists, since static initializers run in order; Undefined
		/// is null and is left out.
		/// </summary>
		public static readonly IEnumerable<ItemType> Values = new ReadOnlyCollection<ItemType>(new ItemType[] { VOD, NPVR, CUTV });

		public string Name { get; }

		internal string Value { get; }

		public override string ToString()
		{
			return nameof(ItemType) + "." + Name;
		}
	}
}
