/*
 * Maps a BTA VOD category to a subscription item that holds only its category name. A null source
 * is not checked and throws.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.Implementation.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class SubscriptionConverter : IConverter<T_VodCategoryType, ISubscriptionItem>
	{
		ISubscriptionItem IConverter<T_VodCategoryType, ISubscriptionItem>.Convert(T_VodCategoryType source)
		{
			return new SubscriptionItem(source.CategoryName);
		}
	}
}
