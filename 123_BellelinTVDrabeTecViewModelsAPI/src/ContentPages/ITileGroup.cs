using Bellelin.TV.BEPContentManagement.Model;
using static Bellelin.TV.BEPContentManagement.Model.TileGroup;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.ContentPages
{
	/// <summary>
	/// A type defining the contract of a VOD Tile Group type.
	/// </summary>
	public interface ITileGroup : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the title of the tile group.
		/// </summary>
		string Title { get; }

		/// <summary>
		/// The tile group layout style.
		/// </summary>
		ILayoutStyle LayoutStyle { get; }

		/// <summary>
		/// Returns a collection of tile entries.
		/// </summary>
		IIncrementalLoadableObservableCollection<ITile> Tiles { get; }

		/// <summary>
		/// Returns the tile representing the beginning of the tile group.
		/// </summary>
		ITile StartTile { get; }

		/// <summary>
		/// Returns the tile representing the end of the tile group.
		/// </summary>
		ITile EndTile { get; }
	}
}
