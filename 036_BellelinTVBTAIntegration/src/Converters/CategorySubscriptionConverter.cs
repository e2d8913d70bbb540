/*
 * Copies a category's name and images onto a content subscription and returns that same
 * subscription object, changed in place.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class CategorySubscriptionConverter : IConverter<Tuple<IContentSubscription, ICategory>, IContentSubscription>
    {
        public IContentSubscription Convert(Tuple<IContentSubscription, ICategory> source)
        {
            // Only a ContentSubscription instance is updated. Any other IContentSubscription, or a
            // null tuple, yields null.
            var subscription = source?.Item1 as ContentSubscription;
            if (subscription != null)
            {
                // A null category sets Name and ImageSources to null rather than leaving their
                // earlier values.
                subscription.Name = source.Item2?.Name;
                subscription.ImageSources = source.Item2?.Images;
            }
            return subscription;
        }
    }
}
