/*
 * Turns a BTA VOD category into a subscription item named after that category.
 */
using System;
using System.Text;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.Implementation.Model;
namespace Bellelin.TV.BTAIntegration.Converters
{
    public class SubscriptionConverter : IConverter<T_VODCategoryType, ISubscriptionItem>
    {
        #region Implementation of IConverter<in T_VODCategoryType, out ISubscriptionItem>

        /// <summary>
        /// Convert T_VOD_CategoryType to ISubscriptionItem.
        ///  </summary>
        /// Name = "T_VOD_CategoryType.CategoryName"
        /// <param name="source"></param>
        /// <returns></returns>
        ISubscriptionItem IConverter<T_VODCategoryType, ISubscriptionItem>.Convert(T_VODCategoryType source)
        {
            // Only CategoryName is carried over into the new item, and every other field of the
            // category is ignored.
            return new SubscriptionItem(source.CategoryName);
        }
        #endregion
    }
}
