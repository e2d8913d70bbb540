using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.VODCatalog.API
{

    /// <summary>
    ///     Vod category
    /// </summary>
    public interface ICategory : IIdentifiable<string>
    {
        /// <summary>
        ///     Gets the list of segments containing this category
        /// </summary>
        IEnumerable<Segment> Segments { get; }

        /// <summary>
        ///     Gets the category title
        /// </summary>
        string Title { get; }

        /// <summary>
        ///     Gets the various category images
        /// </summary>
        IEnumerable<Bellelin.API.ImageSource> Posters { get; }
        
        /// <summary>
        ///     Determines if this category is hidden
        /// </summary>
        bool IsHidden { get; }

        /// <summary>
        ///     Determines if this is a leaf, e.g. has no sub categories
        /// </summary>
        bool IsLeaf { get; }

        /// <summary>
        ///     Gets the category parental rating
        /// </summary>
        ParentalRating ParentalRating { get; }
    }
}
