namespace Bellelin.TV.BEPContentManagement.Model
{
    public partial class TileGroup
    {
        /// <summary>
        /// The layout of a tile group: a PredefinedLayoutStyle or a UINamedLayoutStyle.
        /// </summary>
        public interface ILayoutStyle
        {
        }
    }
}
