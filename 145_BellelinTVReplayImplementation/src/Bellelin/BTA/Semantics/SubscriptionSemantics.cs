/*
 * Filters a subscription's package types, either by whether they carry any of a set of feature
 * subtypes or by whether their external id is in a given list, and returns each result as a fully
 * built list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Semantics {

    public static class SubscriptionSemantics {

        /// <summary>
        /// A package is skipped if it is null or any link down to its subtype list is null, rather
        /// than throwing. It is kept as soon as one of its subtypes is found in featuresToAssess.
        /// </summary>
        public static IEnumerable<T_ItemSubscribedPackageType> GetSubscriptionRelatedPackages(IEnumerable<T_ItemSubscribedPackageType> packagesTypesOfSubscription, IReadOnlyCollection<T_PackageItemSubtype> featuresToAssess) {

            return packagesTypesOfSubscription
                .Where(p => p != null && p.ItemSubtypes != null && p.ItemSubtypes.ItemSubtypeList != null && p.ItemSubtypes.ItemSubtypeList.Any(i => featuresToAssess.Contains(i)))
               .ToList();
        }

        public static IEnumerable<T_ItemSubscribedPackageType> GetPackagesWithMatchingExternalIds(IEnumerable<T_ItemSubscribedPackageType> packagesTypesOfSubscription, IEnumerable<string> externalIdsTofind) {

            if (packagesTypesOfSubscription == null) { throw new ArgumentNullException(nameof(packagesTypesOfSubscription)); }
            if (externalIdsTofind == null) { throw new ArgumentNullException(nameof(externalIdsTofind)); }

            // ToList runs the filter once, so later changes to externalIdsTofind do not alter the
            // returned list.
            return packagesTypesOfSubscription.Where(package => externalIdsTofind.Contains(package.ExternalId)).ToList();
        }
    }
}
