/*
 * Builds a subscription from a subscribed BTA package and a list of VOD categories. It first asks
 * the injected offer converter for an offer, then wraps that offer with the package's start and
 * end dates. The package's display category is looked up in the list and passed to the offer
 * converter together with the full list. When no offer comes back, no subscription is created.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.Implementation.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class BTAToSubscriptionConverter :
        IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>>, ISubscription>
    {
        public BTAToSubscriptionConverter(IConverter<Tuple<T_ItemSubscribedPackageType, T_VODCategoryType, IEnumerable<T_VODCategoryType>>, ISubscriptionOffer> btaModelsToSubscriptionOfferConverter)
        {
            // A null offer converter is rejected at construction.
            BTAModelsToSubscriptionOfferConverter = btaModelsToSubscriptionOfferConverter ?? throw new ArgumentNullException(nameof(btaModelsToSubscriptionOfferConverter));
        }

        /// <summary>
        /// This property is virtual, and the conversion reads it rather than a field, so a subclass
        /// can supply a different offer converter.
        /// </summary>
        protected virtual IConverter<Tuple<T_ItemSubscribedPackageType, T_VODCategoryType, IEnumerable<T_VODCategoryType>>, ISubscriptionOffer> BTAModelsToSubscriptionOfferConverter { get; }

        ISubscription IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>>, ISubscription>.Convert(Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>> source)
        {
            // Only a null tuple is checked; the package and the category list must both be
            // non-null.
            if (source == null) return null;

            var package = source.Item1;
            var categories = source.Item2;

            // The display category passed on is null when no ExternalCategoryId equals the
            // package's DisplayExternalCategoryId. When several match, the first one wins.
            ISubscriptionOffer offer = this.BTAModelsToSubscriptionOfferConverter.Convert(Tuple.Create(package, categories.FirstOrDefault(c => c.ExternalCategoryId == package.DisplayExternalCategoryId), categories));

            if (offer == null) return null;

            var subscription = new Subscription.Implementation.Model.Subscription(package.PackageStartDate, package.PackageEndDate, offer);

            return subscription;
        }
    }
}
