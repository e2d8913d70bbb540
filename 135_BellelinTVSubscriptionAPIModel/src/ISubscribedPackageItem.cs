/*
 * Describes a package item a customer is subscribed to, with an upsell flag and a bounds-checkable
 * DateTime availability range.
 */
using System;
using Bellelin.Core.Range;


namespace Bellelin.TV.Subscription.API.Model
{
    public interface ISubscribedPackageItem
    {
        string PackageId { get; }

        string PackageName { get; }

        string CategoryId { get; }

        bool IsUpsellable { get; }
        ComparableBoundsCheckableRange<DateTime> Availability { get; }
    }
}
