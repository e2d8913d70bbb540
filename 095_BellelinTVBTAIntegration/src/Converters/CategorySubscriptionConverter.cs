/*
 * Copies a category's name and images onto a content subscription, changing and returning that
 * same object. A subscription that is not a ContentSubscription comes back as null, and a null
 * category clears both fields.
 */
using System;

using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;


namespace Bellelin.TV.BTAIntegration.Converters
{
	public class CategorySubscriptionConverter : IConverter<Tuple<IContentSubscription, ICategory>, IContentSubscription>
	{
		public IContentSubscription Convert(Tuple<IContentSubscription, ICategory> source)
		{
			var subscription = source?.Item1 as ContentSubscription;
			if (subscription != null)
			{
				subscription.Name = source.Item2?.Name;
				subscription.ImageSources = source.Item2?.Images;
			}

			return subscription;
		}
	}
}
