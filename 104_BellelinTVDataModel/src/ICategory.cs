using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Category with images, subcategory names and VOD assets; collections are exposed as mutable
	/// interfaces.
	/// </summary>
	public interface ICategory : IBaseDataModel
	{
		/// <summary>
		/// Human friendly name of the category.
		/// </summary>
		string Name { get; }
		/// <summary>
		/// List of Image sources associated with the category.
		/// </summary>
		ICollection<ImageSource> Images { get; }
		/// <summary>
		/// List of subcategories associated with the category.
		/// </summary>
		ICollection<string> SubCategories { get; }
		/// <summary>
		/// List of VOD asset associated with the category.
		/// </summary>
		ICollection<IVODDataModel> VODs { get; }
	}
}
