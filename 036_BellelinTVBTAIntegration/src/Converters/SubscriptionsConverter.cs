using Bellelin.Core.Conversion;
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts BTA <see cref="T_AccountInfo"/> object which holds subscriptions to a list of <see cref="ISubscription"/>.
    /// </summary>
    public class SubscriptionsConverter :
        IConverter<T_AccountInfo, ICollection<ISubscription>>
    {
        /// <summary>
        /// Converts the given <see cref="T_AccountInfo"/> object to a List of <see cref="ISubscription"/>.
        /// </summary>
        /// <param name="source">The <see cref="T_AccountInfo"/> object to convert.</param>
        /// <returns>The converted list.</returns>
        public ICollection<ISubscription> Convert(T_AccountInfo source)
        {
            // A null account maps to null; an account with no subscriptions maps to an empty list.
            if (source is null)
            {
                return null;
            }

            var result = new List<ISubscription>();
            // The converters come from the static ConverterFactory, not from the constructor.
            IFeatureSubscription featureSubscription = ConverterFactory.FeatureSubscriptionConverter.Convert(source);
            if (featureSubscription != null)
            {
                // The feature subscription, if any, is always first in the list, before content
                // subscriptions.
                result.Add(featureSubscription);
            }

            ICollection<IContentSubscription> contentSubscriptions = ConverterFactory.ContentSubscriptionConverter.Convert(source.ItemPackageTypeList);
            if (contentSubscriptions != null)
            {
                result.AddRange(contentSubscriptions);
            }

            return result;
        }
    }
}
