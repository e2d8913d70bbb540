/*
 * Builds a subscription offer from a subscribed package, its VOD category and that category's
 * subcategories, passed together as one tuple. The package supplies the id and the validity dates,
 * and the category supplies the name. Each subcategory becomes an item through the injected
 * converter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.Implementation.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class SubscriptionOfferConverter : BaseConverter<Tuple<T_ItemSubscribedPackageType, T_VodCategoryType, IEnumerable<T_VodCategoryType>>, ISubscriptionOffer>
	{
		protected virtual IConverter<T_VodCategoryType, ISubscriptionItem> BTAVodCategoryToSubscriptionItemConverter { get; }

		/// <summary>
		/// The item converter is required, so a null one fails at construction rather than at the
		/// first conversion.
		/// </summary>
		public SubscriptionOfferConverter(IConverter<T_VodCategoryType, ISubscriptionItem> btaVodCategoryToSubscriptionItemConverter)
		{
			BTAVodCategoryToSubscriptionItemConverter = btaVodCategoryToSubscriptionItemConverter ?? throw new ArgumentNullException("btaVodCategoryToSubscriptionItemConverter");
		}

		/// <summary>
		/// A PackageId that is not an integer throws on the cast. Text that does not parse as an
		/// int, or lies outside the int range, makes int.Parse throw. Neither case returns null.
		/// </summary>
		protected override ISubscriptionOffer Convert(Tuple<T_ItemSubscribedPackageType, T_VodCategoryType, IEnumerable<T_VodCategoryType>> source)
		{
			if (source == null)
			{
				return null;
			}
			var (package, category, subCategories) = source;
			// A missing part gives null rather than a partial offer. An empty subcategory list is
			// still accepted and yields an offer with no items.
			if (package == null || category == null || subCategories == null)
			{
				return null;
			}
			// Casting PackageId to integer and parsing its Value takes its numeric id. The start and
			// end dates bound the offer's validity range, and the item list is built once here
			// rather than lazily.
			return new SubscriptionOffer(int.Parse(((integer)package.PackageId).Value, System.Globalization.CultureInfo.InvariantCulture), category.CategoryName, subCategories.Select((T_VodCategoryType c) => BTAVodCategoryToSubscriptionItemConverter.Convert(c)).ToList(), new ComparableBoundsCheckableRange<DateTime>(package.PackageStartDate, package.PackageEndDate));
		}
	}
}
