namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// Describes a tile group of a tab: either a TileGroupDefinition, ready to load tiles, or a
    /// ParameterizableTileGroupDefinition, which needs arguments applied first.
    /// </summary>
    public interface ITileGroupDescription
    {
    }
}
