/*
 * Converts a sequence of subscribed package items, each paired with its VOD categories, into
 * subscriptions by running every pair through the injected per-item converter. A null sequence
 * gives null, and items that the inner converter maps to null are left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Application.Converters.Subscription
{
    public class SubscriptionConverter : BaseConverter<IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>>, IEnumerable<ISubscription>>
    {
        private IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>, ISubscription> _PackageItemAndCategoryToSubscription;

        public SubscriptionConverter(IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>, ISubscription> packageItemAndCategoryToSubscription)
        {
            _PackageItemAndCategoryToSubscription = packageItemAndCategoryToSubscription ?? throw new ArgumentNullException(nameof(packageItemAndCategoryToSubscription));
        }

        protected override IEnumerable<ISubscription> Convert(IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>> source)
        {
            if (source == null)
            {
                return null;
            }
            // ToList runs the inner converter for every pair now rather than on later enumeration.
            // For example, three pairs where one converts to null give a list of two
            // subscriptions.
            return source.Select(s => _PackageItemAndCategoryToSubscription.Convert(Tuple.Create(s.Item1, s.Item2))).Where(result => result != null).ToList();
        }
    }
}
