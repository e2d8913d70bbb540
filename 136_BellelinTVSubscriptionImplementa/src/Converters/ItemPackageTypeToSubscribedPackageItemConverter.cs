using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.Implementation.Model;

namespace Bellelin.TV.Subscription.Implementation.Converters
{
    /// <summary>
    /// The default converter SubscriptionService uses for the subscribed packages of the account
    /// info: the package id, the package's external id as its name, the display category, the
    /// upsell flag (the inverse of IsNotUpsellable) and the package start/end dates as availability.
    /// A null package gives null.
    /// </summary>
    public class ItemPackageTypeToSubscribedPackageItemConverter : IConverter<T_ItemSubscribedPackageType, ISubscribedPackageItem>
    {
        public ISubscribedPackageItem Convert(T_ItemSubscribedPackageType source)
        {
            if (source == null)
            {
                return null;
            }

            return new SubscribedPackageItem(
                source.PackageId?.Value,
                source.ExternalId,
                source.DisplayExternalCategoryId,
                !source.IsNotUpsellable,
                new ComparableBoundsCheckableRange<DateTime>(source.PackageStartDate, source.PackageEndDate));
        }
    }
}
