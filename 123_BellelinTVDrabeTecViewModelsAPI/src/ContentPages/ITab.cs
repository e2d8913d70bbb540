using Bellelin.TV.BEPContentManagement.Model;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.ContentPages
{
	/// <summary>
	/// A type defining the contract of a VOD Tab type.
	/// </summary>
	public interface ITab : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns a tab definition.
		/// </summary>
		Tab TabDefinition { get; }

		/// <summary>
		/// Returns a collection of the tile groups defined within the tab.
		/// </summary>
		ReadOnlyObservableCollection<ITileGroup> TileGroups { get; }
	}
}
