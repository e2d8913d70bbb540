/*
 * Collects all subscriptions of an account into one list. The feature subscription comes first,
 * when the feature converter yields one, followed by any content subscriptions from the account's
 * item packages.
 */
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
	internal class SubscriptionsConverter : BaseConverter<T_AccountInfo, ICollection<ISubscription>>
	{
		/// <summary>
		/// This is the single shared instance, and the private constructor stops any other from
		/// being created.
		/// </summary>
		public static readonly SubscriptionsConverter Instance = new SubscriptionsConverter();

		private SubscriptionsConverter()
		{
		}

		protected override ICollection<ISubscription> Convert(T_AccountInfo source)
		{
			if (source == null)
			{
				return null;
			}
			List<ISubscription> list = new List<ISubscription>();
			if (ConverterFactory.FeatureSubscriptionConverter.Convert(source) is IFeatureSubscription item)
			{
				list.Add(item);
			}
			ICollection<IContentSubscription> collection = ContentSubscriptionConverter.Instance.Convert(source.ItemPackageTypeList);
			if (collection != null)
			{
				list.AddRange(collection);
			}
			// The result is an empty list, not null, when the account has neither kind.
			return list;
		}
	}
}
