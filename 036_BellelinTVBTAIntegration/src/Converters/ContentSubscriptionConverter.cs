using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <inheritdoc cref="IConverter{TSource, TDestination}" />
    /// <inheritdoc cref="IConverter{TSource, TDestination}" />
    public class ContentSubscriptionConverter : IConverter<ICollection<T_ItemSubscribedPackageType>, ICollection<IContentSubscription>>,
                                                IConverter<T_ItemSubscribedPackageType, IContentSubscription>
    {
        /// <inheritdoc />
        public ICollection<IContentSubscription> Convert(ICollection<T_ItemSubscribedPackageType> source)
        {
            // A null list gives null rather than an empty list, so callers can tell that no data
            // was sent from data with no packages.
            if (source == null)
            {
                return null;
            }

            // If the same package (category) is present more than once (in the wrapping SubscribedPackages list),
            // we have to filter them since they would otherwise generate duplicates in the subscriptions objects.
            // We must therefore convert all the content subscriptions, with checking for duplicates.

            List<IContentSubscription> destination = new List<IContentSubscription>();
            // Holds the category ids already emitted. The lookup is linear, so the whole pass is
            // quadratic in the number of packages. That is acceptable for short package lists.
            List<string> uniqueExternalCategoryId = new List<string>();

            foreach (var item in source)
            {
                // Null entries and packages flagged IsNotUpsellable are dropped before the
                // duplicate check, so they never claim a category id.
                if ((item != null) && !item.IsNotUpsellable)
                {
                    // Packages with a blank category id are skipped because ContentSubscription is
                    // keyed on that id. The comparison is ordinal and case-sensitive, so "A" and
                    // "a" count as different categories.
                    if (!string.IsNullOrWhiteSpace(item.DisplayExternalCategoryId)
                        && !uniqueExternalCategoryId.Contains(item.DisplayExternalCategoryId))
                    {
                        // The first package seen for a category wins, and its name and dates are
                        // used. Later packages with the same id are ignored even when their dates
                        // differ. For example, ids [X, Y, X] give two subscriptions, X and Y, in
                        // source order.
                        uniqueExternalCategoryId.Add(item.DisplayExternalCategoryId);
                        destination.Add(Convert(item));
                    }
                }
            }

            // Returns an empty list, never null, when every item was filtered out.
            return destination;
        }

        /// <inheritdoc />
        public IContentSubscription Convert(T_ItemSubscribedPackageType source)
        {
            // A null single item maps to null, in the same way as a null collection.
            if (source == null)
            {
                return null;
            }

            // The display category id becomes the subscription key, and ExternalId becomes its
            // display name.
            var categorySubscription = new ContentSubscription(source.DisplayExternalCategoryId);

            categorySubscription.Name = source.ExternalId;
            categorySubscription.Start = source.PackageStartDate;
            categorySubscription.End = source.PackageEndDate;

            return categorySubscription;
        }
    }
}
