using Bellelin.TV.BEPContentManagement.Model;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles
{
	/// <summary>
	/// A type defining the contract of a VOD Tile type.
	/// </summary>
	public interface ITile : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the content view model associated with this tile.
		/// </summary>
		ITileContent Content { get; }

		/// <summary>
		/// The action defined for the tile.
		/// </summary>
		IAction Action { get; }
	}
}
