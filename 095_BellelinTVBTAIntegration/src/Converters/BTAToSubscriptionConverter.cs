/*
 * Builds a subscription from a subscribed package and a list of VOD categories. It finds the
 * package's display category in the list. It then hands the package, that category and the whole
 * list to an injected offer converter. The resulting offer is wrapped together with the package's
 * start and end dates. A null input or a null offer yields null.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.Implementation.Model;




namespace Bellelin.TV.BTAIntegration.Converters
{
	public class BTAToSubscriptionConverter : IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>, ISubscription>
	{
		public BTAToSubscriptionConverter(IConverter<Tuple<T_ItemSubscribedPackageType, T_VodCategoryType, IEnumerable<T_VodCategoryType>>, ISubscriptionOffer> btaModelsToSubscriptionOfferConverter)
		{
			BTAModelsToSubscriptionOfferConverter = btaModelsToSubscriptionOfferConverter ?? throw new ArgumentNullException(nameof(btaModelsToSubscriptionOfferConverter));
		}

		protected virtual IConverter<Tuple<T_ItemSubscribedPackageType, T_VodCategoryType, IEnumerable<T_VodCategoryType>>, ISubscriptionOffer> BTAModelsToSubscriptionOfferConverter { get; }

		#region IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>, ISubscription> members

		ISubscription IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>, ISubscription>.Convert(Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>> source)
		{
			if (source is null)
				return null;

			var package = source.Item1;
			var sourceList = source.Item2;
			// FirstOrDefault leaves displayCategory null when no category's ExternalCategoryId
			// matches, and the offer converter then receives null for it. sourceList itself must
			// not be null, because FirstOrDefault on a null sequence throws.
			var displayCategory = sourceList.FirstOrDefault(c => c.ExternalCategoryId == package.DisplayExternalCategoryId);

			var subscriptionOffer = BTAModelsToSubscriptionOfferConverter.Convert(Tuple.Create(package, displayCategory, sourceList));
			if (subscriptionOffer is null)
				return null;

			return new Subscription.Implementation.Model.Subscription(package.PackageStartDate, package.PackageEndDate, subscriptionOffer);
		}

		#endregion
	}
}
