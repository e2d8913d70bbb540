using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    /// <summary>
    /// Catalogue node; IsLeaf marks a node that holds items and no subcategories.
    /// </summary>
    public interface IVODCategory : INotifyPropertyChanged
    {
        bool IsLeaf { get; }

        /// <summary>
        /// Identify if the catgegory is part of a category of series OR a season of series.
        /// </summary>
        bool IsSeries { get; }

        /// <summary>
        /// Used to set IVODCategoryViewModel.Id for navigation.
        /// </summary>
        string Id { get; }
        string Name { get; }

        IImageResourceCollection Posters { get; }
    }
}
