/*
 * A category record with a name, an image file name and three sets: images, subcategory ids and
 * VOD items. Each set starts empty rather than null.
 */
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	using Bellelin.API;

	public class CategoryDataModel : BaseDataModel, ICategory
    {
        //Constructors
        public CategoryDataModel(string id) : base(id)
        {
        }

        //Properties
        public string Name { get; set; }
        
		public ICollection<ImageSource> Images { get; set; } = new HashSet<ImageSource>();

        public ICollection<string> SubCategories { get; set; } = new HashSet<string>();

        /// <summary>
        /// This set has no setter, so it can only be filled or cleared, never replaced. Equal items
        /// are stored once.
        /// </summary>
        public ICollection<IVODDataModel> VODs { get; } = new HashSet<IVODDataModel>();

        public string ImageFileName { get; set; }
    }
}
