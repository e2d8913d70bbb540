/*
 * Turns a sequence of subscribed-package items, each paired with its VOD categories, into
 * subscriptions. Each pair is passed to the injected item converter, and pairs it maps to null are
 * dropped.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.Subscription.API.Model;

#endregion

namespace Bellelin.TV.Application.Converters.Subscription
{
    public class SubscriptionConverter : IConverter<IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>>>, IEnumerable<ISubscription>>
    {
        public SubscriptionConverter(IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>>, ISubscription> packageItemAndCategoryToSubscription)
        {
            // Rejecting null here lets Convert call the item converter without checking it.
            if(packageItemAndCategoryToSubscription == null)
                throw new ArgumentNullException("packageItemAndCategoryToSubscription");

            PackageItemAndCategoryToSubscription = packageItemAndCategoryToSubscription;
        }

        protected virtual IConverter<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>>, ISubscription> PackageItemAndCategoryToSubscription { get; private set; }

        IEnumerable<ISubscription> IConverter<IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>>>, IEnumerable<ISubscription>>.Convert(IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VODCategoryType>>> source)
        {
            // A null sequence gives null, not an empty sequence.
            if(source == null)
                return null;

            // The result is a lazy LINQ query: pairs are converted only when enumerated, and again
            // on each enumeration. For example, three pairs where one converts to null yield two
            // subscriptions.
            return source.Select(s => PackageItemAndCategoryToSubscription.Convert(Tuple.Create(s.Item1, s.Item2))).Where(result => result != null);
        }
    }
}
