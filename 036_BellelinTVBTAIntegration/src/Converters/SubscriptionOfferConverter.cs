using Bellelin.Core.Conversion;
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Range;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.Implementation.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts from two BTA models, which together make up the information needed to construct an
    /// <see cref="ISubscriptionOffer"/>
    /// </summary>
    public class SubscriptionOfferConverter : IConverter<Tuple<T_ItemSubscribedPackageType, T_VODCategoryType, IEnumerable<T_VODCategoryType>>, ISubscriptionOffer>
    {

        public SubscriptionOfferConverter(IConverter<T_VODCategoryType, ISubscriptionItem> btaVodCategoryToSubscriptionItemConverter)
        {
            BTAVodCategoryToSubscriptionItemConverter = btaVodCategoryToSubscriptionItemConverter ?? throw new System.ArgumentNullException(nameof(btaVodCategoryToSubscriptionItemConverter));
        }

        /// <summary>
        /// Turns each limiting sub-category into an item of the offer.
        /// </summary>
        protected virtual IConverter<T_VODCategoryType, ISubscriptionItem> BTAVodCategoryToSubscriptionItemConverter { get; }

        ISubscriptionOffer IConverter<Tuple<T_ItemSubscribedPackageType, T_VODCategoryType, IEnumerable<T_VODCategoryType>>, ISubscriptionOffer>.Convert(Tuple<T_ItemSubscribedPackageType, T_VODCategoryType, IEnumerable<T_VODCategoryType>> source)
        {
            if (source is null)
            {
                return null;
            }

            // Item1 supplies the package id and the validity dates of the offer.
            T_ItemSubscribedPackageType subscribedPackage = source.Item1;
            T_VODCategoryType contentItem = source.Item2; // The full VOD Category of the subscription. Contains all the items which can be viewed with this subscription.
            IEnumerable<T_VODCategoryType> limitSubCategories = source.Item3;  // VOD categories of the subscription itself. This is done to be able to support subscriptions which aren't limited to a full VOD category.

            // Mandatory items are not optional when offered but considered as a required item for the utilization of the offer.
            if (subscribedPackage is null || contentItem is null || limitSubCategories is null)
            {
                return null;
            }
            else
            {
                // The offer is named after the full category, while its items come only from the
                // limiting sub-categories.
                return new SubscriptionOffer(subscribedPackage.PackageId, contentItem.CategoryName,
                    limitSubCategories.Select(c => BTAVodCategoryToSubscriptionItemConverter.Convert(c)),
                    new ComparableBoundsCheckableRange<DateTime>(subscribedPackage.PackageStartDate, subscribedPackage.PackageEndDate));
            }
        }
    }
}
