/*
 * A closed set of named download item types: only Vod is constructed, Undefined is null, and
 * Values lists Vod alone. Hash codes come from Name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model
{
	public sealed class DownloadItemType
	{
		/// <summary>
		/// Because Undefined is null, converters that test for null and those that test for
		/// Undefined behave the same on this type.
		/// </summary>
		public static readonly DownloadItemType Undefined = null;
		public static readonly DownloadItemType Vod       = new DownloadItemType("Vod");

		public static IEnumerable<DownloadItemType> Values { get; } =
			new ReadOnlyCollection<DownloadItemType>(
				new[]
				{
					Vod
					// Other values must be added in 'BidirectionalSynchronizerItemTypeToDownloadItemTypeConverter'
				}
			);

		private DownloadItemType(string name)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
		}

		public string Name { get; }

		public override int GetHashCode()
		{
			return Name.GetHashCode();
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
