/*
 * Pairs a content subscription with its package items and produces a Package whose id is the
 * subscription's id. The package service supplies that tuple for each subscription whose
 * categories were fetched. A shared Instance exists because the converter holds no state.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Subscription.API;
using Bellelin.BTA.Model;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    public class SubscriptionPackageConverter : IConverter<Tuple<IContentSubscription, IEnumerable<IPackageItem>>, IPackage> 
    { 
        /// <summary>
        /// The shared instance; the converter keeps no state.
        /// </summary>
        public static readonly SubscriptionPackageConverter Instance = new SubscriptionPackageConverter();

        IPackage IConverter<Tuple<IContentSubscription, IEnumerable<IPackageItem>>, IPackage>.Convert(Tuple<IContentSubscription, IEnumerable<IPackageItem>> source)
        {
            if (source == null)
            {
                // A null tuple gives a null package. A null subscription inside the tuple would
                // throw at the Id read, and null items make Package throw.
                return null;
            }
            var (subscription, items) = source;

            return new Package(subscription.Id, items);
        }
    }
}
