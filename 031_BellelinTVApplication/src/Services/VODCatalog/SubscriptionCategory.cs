/*
 * Joins a subscription item and a VOD category into one object. Name is read from the subscription
 * item. Segments, title, posters, visibility, leaf state and id are read from the category on
 * every access. Comparing it to a string compares that string with the category's id.
 */
using System;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class SubscriptionCategory : IDecoratorPattern<ISubscriptionItem>, IDecoratorPattern<ICategory>, ISubscriptionItem, ICategory, IIdentifiable<string>, IEquatable<string>
    {
        public SubscriptionCategory(ISubscriptionItem subscriptionItem, ICategory category)
        {
            DecoratedSubscriptionItem = subscriptionItem ?? throw new ArgumentNullException(nameof(subscriptionItem));
            DecoratedCategory = category ?? throw new ArgumentNullException(nameof(category));
        }

        #region ISubscriptionItem implementation

        ISubscriptionItem IDecoratorPattern<ISubscriptionItem>.DecoratedObject => DecoratedSubscriptionItem;
        protected virtual ISubscriptionItem DecoratedSubscriptionItem { get; }

        /// <summary>
        /// This is the only member taken from the subscription item; every other member reads the
        /// category.
        /// </summary>
        string ISubscriptionItem.Name => ((IDecoratorPattern<ISubscriptionItem>)this).DecoratedObject.Name;

        #endregion

        #region ICategory implementation

        ICategory IDecoratorPattern<ICategory>.DecoratedObject => DecoratedCategory;
        protected virtual ICategory DecoratedCategory { get; }

        System.Collections.Generic.IEnumerable<Bellelin.TV.VODCatalog.API.Segment> Bellelin.TV.VODCatalog.API.ICategory.Segments => ((IDecoratorPattern<ICategory>)this).DecoratedObject.Segments;

        string ICategory.Title =>((IDecoratorPattern<ICategory>)this).DecoratedObject.Title;

        System.Collections.Generic.IEnumerable<Bellelin.API.ImageSource> Bellelin.TV.VODCatalog.API.ICategory.Posters => ((IDecoratorPattern<ICategory>)this).DecoratedObject.Posters;

        bool ICategory.IsHidden => DecoratedCategory.IsHidden;

        bool ICategory.IsLeaf => DecoratedCategory.IsLeaf;

        #endregion

        #region IIdentifiable<string> implementation

        string IIdentifiable<string>.Id => Id;
        /// <summary>
        /// The category must also implement IIdentifiable&lt;string&gt;, or reading Id throws
        /// InvalidCastException.
        /// </summary>
        protected string Id => ((IIdentifiable<string>)((IDecoratorPattern<ICategory>)this).DecoratedObject).Id;

        #endregion

        #region IEquatable<string> implementation

        /// <summary>
        /// A null Id gives false even when other is null; otherwise the comparison is ordinal
        /// string equality.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;

        #endregion
    }
}
