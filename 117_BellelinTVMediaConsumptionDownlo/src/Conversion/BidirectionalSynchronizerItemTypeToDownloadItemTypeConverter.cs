/*
 * Translates item types between the synchronizer SDK and the download model in both directions,
 * through one shared instance. VOD and Vod map to each other, and Undefined maps to Undefined. Any
 * other value throws NotSupportedException carrying its name. Unlike the other item-type
 * converters, the exemption is tested against Undefined rather than against null.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
	internal class BidirectionalSynchronizerItemTypeToDownloadItemTypeConverter : BaseBidirectionalConverter<ItemType, DownloadItemType>
	{
		public static readonly IBidirectionalConverter<ItemType, DownloadItemType> Instance = new BidirectionalSynchronizerItemTypeToDownloadItemTypeConverter();

		private BidirectionalSynchronizerItemTypeToDownloadItemTypeConverter()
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
				if (source != DownloadItemType.Undefined)
				{
					// Because DownloadItemType.Undefined is null, this test lets exactly null
					// through on the download side, so null returns ItemType.Undefined.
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
				if (source != ItemType.Undefined)
				{
					throw new NotSupportedException($"Value {source.Name} cannot be converted to a value of type {nameof(DownloadItemType)}.");
				}
			}

			return target;
		}
	}
}
