/*
 * Identifies a dynamic swimlane tile built from a swimlane response and one display item, on top
 * of the language and screen identity of BEPTileIdentifier. Two identifiers are equal when the
 * base parts match, the display items share an item type, and the type-specific content agrees: a
 * Ref value for app, movie, program, PVR, channel and category items, or a set of banner fields
 * for banners. The hash mixes the base hash with the display item's Value.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Container;

namespace Bellelin.TV.BEPContentManagement.Model
{
	internal class DynamicTileIdentifier : BEPTileIdentifier, IEquatable<DynamicTileIdentifier>, IContainer<Tuple<BTAResponseGetNte2Swimlane,T_DisplayItemSL.Item>>
	{
		private readonly Tuple<BTAResponseGetNte2Swimlane,T_DisplayItemSL.Item> _BtaData;

		internal DynamicTileIdentifier(Tuple<BTAResponseGetNte2Swimlane,T_DisplayItemSL.Item> btaData, UILanguage language, Screen screenType) : base(language, screenType)
		{
			_BtaData = btaData ?? throw new ArgumentNullException(nameof(btaData));
		}

		protected virtual bool Equals(DynamicTileIdentifier other)
		{
			// Checking ItemType first ensures both Value objects are of the same kind before the
			// casts below.
			if (!base.Equals(other) ||
			    _BtaData.Item2.ItemType != other._BtaData.Item2.ItemType)
			{
				return false;
			}

			// Dispatch is on the type's simple name, so each case casts both values to that one
			// type and compares its Ref; any other name, or a null ItemType, falls to default and
			// compares unequal.
			switch (_BtaData.Item2.ItemType?.Name)
			{
				case nameof(T_App_ref):
					return (_BtaData.Item2.Value as T_App_ref).Ref == (other._BtaData.Item2.Value as T_App_ref).Ref;
				case nameof(T_Movie_ref):
					return (_BtaData.Item2.Value as T_Movie_ref).Ref == (other._BtaData.Item2.Value as T_Movie_ref).Ref;
				case nameof(T_Program_ref):
					return (_BtaData.Item2.Value as T_Program_ref).Ref == (other._BtaData.Item2.Value as T_Program_ref).Ref;
				case nameof(T_PVR_ref):
					return (_BtaData.Item2.Value as T_PVR_ref).Ref == (other._BtaData.Item2.Value as T_PVR_ref).Ref;
				case nameof(T_Channel_ref):
					return (_BtaData.Item2.Value as T_Channel_ref).Ref == (other._BtaData.Item2.Value as T_Channel_ref).Ref;
				case nameof(T_ContentCategory_ref):
					return (_BtaData.Item2.Value as T_ContentCategory_ref).Ref == (other._BtaData.Item2.Value as T_ContentCategory_ref).Ref;
				case nameof(T_BTABanner):
					T_BTABanner bannerContentItem1 = _BtaData.Item2.Value as T_BTABanner;
					T_BTABanner bannerContentItem2 = other._BtaData.Item2.Value as T_BTABanner;

					// Banners carry no single reference, so equality takes seven fields; the
					// action link's app reference uses null propagation, so two banners without a
					// link both yield null and still match on that field.
					return bannerContentItem1.EndDate == bannerContentItem2.EndDate &&
					       bannerContentItem1.BannerAdActionLink?.AppItem?.Ref == bannerContentItem2.BannerAdActionLink?.AppItem?.Ref &&
					       bannerContentItem1.Text == bannerContentItem2.Text &&
					       bannerContentItem1.ImageUrl == bannerContentItem2.ImageUrl &&
					       bannerContentItem1.ImageSize == bannerContentItem2.ImageSize &&
					       bannerContentItem1.BannerViewedFeedbackCode == bannerContentItem2.BannerViewedFeedbackCode &&
					       bannerContentItem1.BannerClickedFeedbackCode == bannerContentItem2.BannerClickedFeedbackCode;
				default:
					return false;
			}
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as DynamicTileIdentifier);
		}

		bool IEquatable<DynamicTileIdentifier>.Equals(DynamicTileIdentifier other)
		{
			return Equals(other);
		}

		public override int GetHashCode()
		{
			return this.GetValueBasedHashCode(base.GetHashCode(), _BtaData.Item2.Value);
		}

		Tuple<BTAResponseGetNte2Swimlane,T_DisplayItemSL.Item> IContainer<Tuple<BTAResponseGetNte2Swimlane,T_DisplayItemSL.Item>>.ContainedItem => _BtaData;
	}
}
