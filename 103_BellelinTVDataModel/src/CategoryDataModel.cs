using Bellelin.API;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Category with images, child category names and VOD entries. It has no custom JSON handling.
    /// </summary>
    public class CategoryDataModel : BaseDataModel, ICategory
    {
        public CategoryDataModel(string id) : base(id)
        {
        }

        public string Name { get; set; }

        public ICollection<ImageSource> Images { get; set; }

        public ICollection<string> SubCategories { get; set; }

        /// <summary>
        /// Get-only and never assigned here, so it stays null unless a subclass sets it.
        /// </summary>
        public ICollection<IVODDataModel> VODs { get; }

        /// <summary>
        /// Gets or sets the cover image filename.
        /// </summary>
        /// <value>The cover image filename.</value>
        public string ImageFileName { get; set; }
    }
}
