using Bellelin.TV.BEPContentManagement.Model;

namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// Represents a tile with an action.
    /// </summary>
    public class Tile
    {
        /// <summary>
        /// Only code in this assembly can build a tile, and every tile always has an identifier, an
        /// action and content; each null argument throws ArgumentNullException.
        /// </summary>
        internal Tile(BEPTileIdentifier identifier, IAction action, ITileContent content)
        {
            // The parameter type is BEPTileIdentifier, but the property is exposed as
            // TileIdentifier.
            Identifier = identifier ?? throw new System.ArgumentNullException(nameof(identifier));
            Action = action ?? throw new System.ArgumentNullException(nameof(action));
            Content = content ?? throw new System.ArgumentNullException(nameof(content));
        }

        /// <summary>
        /// Provides an identifier for the tile.
        /// </summary>
        public TileIdentifier Identifier { get; }

        /// <summary>
        /// Provides the content to be displayed on the tile.
        /// </summary>
        public ITileContent Content { get; }

        /// <summary>
        /// Provides an action for the tile.
        /// </summary>
        public IAction Action { get; }
    }
}
