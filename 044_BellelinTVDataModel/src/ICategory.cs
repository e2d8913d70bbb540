namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    using Bellelin.API;

    /// <summary>
    /// Defines a content category in the TV system.
    /// </summary>
    public interface ICategory : IBaseDataModel
    {
        /// <summary>
        /// Gets the localized name of this category.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets a list of available images for this category.
        /// </summary>
        ICollection<ImageSource> Images { get; }

        /// <summary>
        /// Gets a list of sub category identifiers.
        /// </summary>
        ICollection<string> SubCategories { get; }

        /// <summary>
        /// Gets a list of identifiers for catch up tv and/or vod to which the category is associated.
        /// </summary>
        ICollection<IVODDataModel> VODs { get; }
    }
}
