/*
 * Translates item types between the usage-tracker SDK and the download model in both directions,
 * with the same table as the URL-provider converter. VOD pairs with Vod, a null source gives the
 * other side's Undefined, and any other value throws NotSupportedException naming it. One shared
 * instance is used, as the constructor is private.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
	internal class BidirectionalUsageItemTypeToDownloadItemTypeConverter: BaseBidirectionalConverter<ItemType, DownloadItemType>
	{
		public static readonly IBidirectionalConverter<ItemType, DownloadItemType> Instance = new BidirectionalUsageItemTypeToDownloadItemTypeConverter();

		private BidirectionalUsageItemTypeToDownloadItemTypeConverter()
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
					// Only a non-null value other than Vod reaches this line;
					// DownloadItemType.Undefined is null and so returns ItemType.Undefined.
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
					throw new NotSupportedException($"Value {source.Name} cannot be converted to a value of type {nameof(DownloadItemType)}.");
				}
			}

			return target;
		}
	}
}
