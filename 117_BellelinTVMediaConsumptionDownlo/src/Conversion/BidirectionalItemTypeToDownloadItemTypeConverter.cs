/*
 * Translates item types between the URL-provider SDK and the download model in both directions,
 * through one shared instance because the constructor is private. VOD and Vod map to each other. A
 * null source yields the other side's Undefined value, and any other value throws
 * NotSupportedException naming it.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
	internal class BidirectionalItemTypeToDownloadItemTypeConverter: BaseBidirectionalConverter<ItemType, DownloadItemType>
	{
		public static readonly IBidirectionalConverter<ItemType, DownloadItemType> Instance = new BidirectionalItemTypeToDownloadItemTypeConverter();

		private BidirectionalItemTypeToDownloadItemTypeConverter()
		{ }

		protected override ItemType Convert(DownloadItemType source)
		{
			var target = ItemType.Undefined;

			if (source == DownloadItemType.Vod)
			{
				target = ItemType.VOD;
			}
			else
			{
				// Conversion table is not complete and not all values could be mapped
				if (source != null)
				{
					// DownloadItemType.Undefined is null, so an Undefined source skips this throw
					// and returns ItemType.Undefined.
					throw new NotSupportedException($"Value {source.Name} cannot be converted to a value of type {nameof(ItemType)}.");
				}
			}

			return target;
		}

		protected override DownloadItemType Convert(ItemType source)
		{
			var target = DownloadItemType.Undefined;

			if (source == ItemType.VOD)
			{
				target = DownloadItemType.Vod;
			}
			else
			{
				// Conversion table is not complete and not all values could be mapped
				if (source != null)
				{
					// For example, ItemType.VOD gives Vod and null gives Undefined, while any
					// other non-null type ends here.
					throw new NotSupportedException($"Value {source.Name} cannot be converted to a value of type {nameof(DownloadItemType)}.");
				}
			}

			return target;
		}
	}
}
