/*
 * Wraps a VOD variant as a swim-lane item that also carries a movie, decorating the variant while
 * exposing the movie through IContainer and the movie's external id as its identifier.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public class VODVariantSwimLaneItem : DecoratingVODVariant, ISwimLaneItem, IContainer<T_Movie>, IIdentifiable<string>,IEquatable<string>
    {
       public VODVariantSwimLaneItem(IVODVariant variant, T_Movie conainedItem): base(variant)
        {
            ContainedItem = conainedItem ?? throw new ArgumentNullException(nameof(conainedItem));
        }
        /// <summary>
        /// Null when the movie has no level-100 details, because the ?. stops there.
        /// </summary>
        protected virtual string Id => ContainedItem.MovieDetailLevel100?.ExternalId;

        protected virtual T_Movie ContainedItem { get; }

        T_Movie IContainer<T_Movie>.ContainedItem => ContainedItem;

        string IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Auto-implemented explicit property; the index is only stored for whoever sets it.
        /// </summary>
        uint ISwimLaneItem.Index { get; set; }

        bool IEquatable<string>.Equals(string other)
        {
            // Equality compares against the decorated variant's id, not the movie's external id;
            // if ConvertDecorating yields null, the comparison is against null and only a null
            // other matches.
            var decoratedVariant = DecoratedObject.ConvertDecorating<IVODVariant, IIdentifiable<string>>();
            return decoratedVariant?.Id == other;
        }
    }
}
