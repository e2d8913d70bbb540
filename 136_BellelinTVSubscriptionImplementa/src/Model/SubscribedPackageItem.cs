using System;
using Bellelin.Core.Range;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Subscription.Implementation.Model
{
    /// <summary>
    /// A package the customer is subscribed to, as SubscriptionService.GetPackageItemSubscriptions
    /// returns it: the package id and name, the category that shows its content, whether it may be
    /// offered as an upsell and the period it runs.
    /// </summary>
    public class SubscribedPackageItem : ISubscribedPackageItem
    {
        public SubscribedPackageItem(string packageId, string packageName, string categoryId, bool isUpsellable, ComparableBoundsCheckableRange<DateTime> availability)
        {
            PackageId = packageId;
            PackageName = packageName;
            CategoryId = categoryId;
            IsUpsellable = isUpsellable;
            Availability = availability;
        }

        public string PackageId { get; }

        public string PackageName { get; }

        public string CategoryId { get; }

        public bool IsUpsellable { get; }

        public ComparableBoundsCheckableRange<DateTime> Availability { get; }
    }
}
