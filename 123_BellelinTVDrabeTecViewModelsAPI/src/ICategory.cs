using System.Collections.Generic;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// A type representing a genre or category.
	/// </summary>
	public interface ICategory : INotifyPropertyChanged
	{
		/// <summary>
		/// Retrieves the name of the category.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Returns the parent category.
		/// </summary>
		ICategory Parent { get; }

		/// <summary>
		/// Returns the child categories.
		/// </summary>
		IEnumerable<ICategory> Children { get; }
	}
}
