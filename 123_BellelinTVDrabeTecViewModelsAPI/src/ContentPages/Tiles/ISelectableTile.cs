namespace Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.Tiles
{
	/// <summary>
	/// A type defining the contract of a VOD Selectable Tile type.
	/// </summary>
	public interface ISelectableTile : ITile
	{
		/// <summary>
		/// Returns whether or not the page tile is currently selected.
		/// </summary>
		bool IsSelected { get; }
	}
}
