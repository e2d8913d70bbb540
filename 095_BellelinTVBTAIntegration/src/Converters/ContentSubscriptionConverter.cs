/*
 * Turns subscribed packages into content subscriptions keyed by display category id, using a
 * shared singleton instance. The collection overload filters and deduplicates the packages. It
 * then calls the single-package overload for each package it keeps. That overload copies the
 * external id as the name, along with the package's start and end dates.
 */
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ContentSubscriptionConverter:
        IConverter<ICollection<T_ItemSubscribedPackageType>, ICollection<IContentSubscription>>,
        IConverter<T_ItemSubscribedPackageType, IContentSubscription>
    {
        private ContentSubscriptionConverter()
        {
        }
        
        public static readonly ContentSubscriptionConverter Instance = new ContentSubscriptionConverter();

        public ICollection<IContentSubscription> Convert(ICollection<T_ItemSubscribedPackageType> source)
        {
            if (source == null)
                return null;

            var subscriptions = new List<IContentSubscription>();
            // Holds the display category ids already emitted, in input order.
            var categories = new List<string>();

            foreach (var subscizedPackage in source)
            {
                // Skips null, non-upsellable and category-less packages, and keeps only the first
                // package for each display category. For example, two packages that both show
                // category X yield one subscription, built from whichever came first.
                if (subscizedPackage == null
                    || subscizedPackage.IsNotUpsellable
                    || string.IsNullOrWhiteSpace(subscizedPackage.DisplayExternalCategoryId)
                    || categories.Contains(subscizedPackage.DisplayExternalCategoryId))
                    continue;

                categories.Add(subscizedPackage.DisplayExternalCategoryId);
                subscriptions.Add(Convert(subscizedPackage));

            }

            return subscriptions;
        }

        public IContentSubscription Convert(T_ItemSubscribedPackageType source)
        {
            if (source == null)
                return null;

            return new ContentSubscription(source.DisplayExternalCategoryId)
            {
                Name = source.ExternalId,
                Start = source.PackageStartDate,
                End = source.PackageEndDate
            };
        }
    }
}
